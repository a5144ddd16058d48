/*
 * Runs the whole start-up through FormBuilder on a test database and inspects the FrmIndex it
 * opens. RunStart polls the open forms on a Windows Forms timer while Application.Run keeps
 * FormBuilder's message loop going. Once FrmIndex is visible and the caller's readiness test
 * passes, RunStart calls the caller's inspection and closes the form. After 20 seconds it instead
 * closes every open form other than FormBuilder so the loop can end. Private controls are read by
 * reflection through Field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder;
using Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel;
using Microsoft.WinControls.AppFace.Environment;
using WinModules.LabelBuilder.Index;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// The start job (issue 3): FormBuilder reads the ini, opens the database and shows FrmIndex in type 0.
    /// </summary>
    public class StartTests
    {
        private static object Field(object _obj, string _name)
        {
            // Reads an instance field by name, public or private; a wrong name makes GetField
            // return null and the GetValue call throw.
            return _obj.GetType().GetField(_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(_obj);
        }

        /// <summary>
        /// Runs FormBuilder; once its FrmIndex shows goods (or after 20 s), notes what it shows and closes it.
        /// </summary>
        private static FrmIndex RunStart(Func<FrmIndex, bool> _isReady, Action<FrmIndex> _inspect)
        {
            FrmIndex seen = null;
            DateTime until = DateTime.Now.AddSeconds(20);
            // A Windows Forms timer ticks on the UI thread, so the handler can touch forms while
            // Application.Run is running.
            Timer timer = new Timer() { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                FrmIndex index = Application.OpenForms.OfType<FrmIndex>().FirstOrDefault();
                if (DateTime.Now > until)
                {
                    // a message box or a form that never got ready: close what is open so the run ends
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is FormBuilder)).ToList()) form.Close();
                    return;
                }
                // Not ready yet: try again on the next tick, 200 ms later.
                if (index == null || !index.Visible || !_isReady(index)) return;
                timer.Stop();
                seen = index;
                _inspect(index);
                index.Close();
            };
            timer.Start();
            using (FormBuilder builder = new FormBuilder())
            {
                Application.Run(builder);
            }
            timer.Dispose();
            // Null when the form never became ready within the 20 seconds.
            return seen;
        }

        [Fact]
        public void StartShowsTheLastUsedSetWithItsGoods()
        {
            using (TestDb db = TestDb.Create(true))
            {
                // Clears the cached login so the assertion below shows that the start itself set
                // it.
                AppCache.LoginData = null;
                List<string> codes = null;
                List<string> picker = null;
                string tip = null;
                // Ready once the list's grid has rows; the inspection copies the codes, the picker
                // entries and the first status text before the form is closed.
                FrmIndex index = RunStart(
                    i => ((DataGridView)Field(Field(i, "list"), "dg")).Rows.Count > 0,
                    i =>
                    {
                        DataGridView dg = (DataGridView)Field(Field(i, "list"), "dg");
                        codes = dg.Rows.Cast<DataGridViewRow>().Select(r => ((PrintSetDetailData)r.DataBoundItem).ItemCode).ToList();
                        ToolStripDropDownItem setPicker = (ToolStripDropDownItem)Field(Field(i, "toolPanel"), "tbbSetSelect");
                        picker = setPicker.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text).ToList();
                        StatusStrip status = (StatusStrip)Field(i, "status");
                        tip = status.Items.Count > 0 ? status.Items[0].Text : null;
                    });

                Assert.NotNull(index);
                Assert.Equal("店长", AppCache.LoginData.UserName);
                Assert.Equal(new[] { "10001", "10006", "10008" }, codes.OrderBy(c => c));
                Assert.Equal(new[] { "上次使用商品集", "新增商品集" }, picker);
                Assert.Contains("操作提示", tip);
                Assert.Equal(1L, db.Scalar("select count(*) from PrintSets where SetName = '上次使用商品集'"));
            }
        }

        [Fact]
        public void FirstStartCreatesTheLastUsedSet()
        {
            using (TestDb db = TestDb.Create())
            {
                List<string> picker = null;
                // Ready once the picker holds more than one entry, meaning the created set sits
                // beside the entry for adding one.
                RunStart(
                    i => ((ToolStripDropDownItem)Field(Field(i, "toolPanel"), "tbbSetSelect")).DropDownItems.Count > 1,
                    i => picker = ((ToolStripDropDownItem)Field(Field(i, "toolPanel"), "tbbSetSelect")).DropDownItems
                        .Cast<ToolStripItem>().Select(m => m.Text).ToList());

                Assert.Equal(new[] { "上次使用商品集", "新增商品集" }, picker);
                Assert.Equal(10000001L, db.Scalar("select SetId from PrintSets where SetName = '上次使用商品集'"));
            }
        }
    }
}
