/*
 * Runs error paths that end in a single message box and checks the box's text. The electronic sync
 * is clicked with too few settings, and again with nothing ticked. In both cases a one-shot
 * HttpListener from ElectronicTests shows that no request was sent, because its receive task has
 * not completed. FormBuilder is run as the main form with its ini deleted. Settings are stored
 * through PrintSysParmsDao before the window opens.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder;
using Microsoft.WinControls.Designers.CacheDao.Print;
using WinModules.LabelBuilder.Index;
using Xunit;

namespace MakeLabels.Tests
{
    /// <summary>
    /// Error paths that end in a message box: the electronic sync's refusals (issue 9) and FormBuilder
    /// without its ini (issue 3). The box is closed from a timer in its modal loop and its text read.
    /// </summary>
    public class PathTests
    {
        /// <summary>
        /// The text of a MessageBox window (Mono's MessageBoxForm keeps it in msgbox_text).
        /// </summary>
        private static string MessageText(Form _box)
        {
            // Reads a private instance field of the box's runtime type by name; a missing field
            // makes GetValue throw NullReferenceException.
            return (string)_box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_box);
        }

        /// <summary>
        /// Stores one electronic-label setting as 电子价签设置 does.
        /// </summary>
        private static void Setting(string _key, string _value)
        {
            // Each setting is one row keyed by KeyId, for tenant 1 and branch 1, under type
            // "Electronic".
            PrintSysParmsData data = new PrintSysParmsData() { TenantId = 1, BranchId = 1, KeyId = _key, KeyValue = _value, Type = "Electronic" };
            Assert.True(string.IsNullOrEmpty(new PrintSysParmsDao().Insert(data).ErrMessage));
        }

        /// <summary>
        /// Clicks 电子价签数据同步 and gives the text of the one message it shows.
        /// </summary>
        private static string SyncMessage(FrmIndex _index)
        {
            Button sync = (Button)IndexTests.Field(IndexTests.Field(_index, "list"), "btnElectronicSynchronize");
            // Single throws unless the click showed exactly one modal form.
            List<Form> shown = DesignerTests.CloseModals(DialogResult.OK, () => sync.PerformClick());
            return MessageText(shown.Single());
        }

        [Fact]
        public void ElectronicSyncWithoutAllThreeSettingsAsksForThemAndSendsNothing()
        {
            string url;
            using (TestDb db = TestDb.Create(true))
            using (HttpListener listener = ElectronicTests.Listen(out url))
            {
                // The listener answers once; received stays incomplete as long as no request
                // reaches it.
                Task<string> received = ElectronicTests.AnswerOnce(listener, HttpStatusCode.OK, "已接收");
                Setting("ElectronicUrl", url);
                Setting("ElectronicCustomerCode", "M001");
                // The true argument opens the window in its electronic mode, where the sync button
                // is used.
                FrmIndex index = IndexTests.Open(0, true);
                try
                {
                    // Only the URL and customer code are stored; the store code is missing, so the
                    // sync asks for settings.
                    Assert.Equal("请先到设置 -> 电子价签设置里设置相关参数！", SyncMessage(index));
                    Assert.False(received.IsCompleted);
                }
                finally
                {
                    index.Close();
                }
            }
        }

        [Fact]
        public void ElectronicSyncWithNothingTickedAsksForTicksAndSendsNothing()
        {
            string url;
            using (TestDb db = TestDb.Create(true))
            using (HttpListener listener = ElectronicTests.Listen(out url))
            {
                Task<string> received = ElectronicTests.AnswerOnce(listener, HttpStatusCode.OK, "已接收");
                Setting("ElectronicUrl", url);
                Setting("ElectronicCustomerCode", "M001");
                Setting("ElectronicStoreCode", "S002");
                FrmIndex index = IndexTests.Open(0, true);
                try
                {
                    ((Button)IndexTests.Field(IndexTests.Field(index, "list"), "btnClearChecked")).PerformClick();

                    // All three settings are now present, so the refusal is about ticks:
                    // btnClearChecked above left no row ticked.
                    Assert.Equal("请先勾选同步商品！", SyncMessage(index));
                    Assert.False(received.IsCompleted);
                }
                finally
                {
                    index.Close();
                }
            }
        }

        [Fact]
        public void FormBuilderWithoutTheIniSaysSoAndCloses()
        {
            using (TestDb db = TestDb.Create())
            {
                File.Delete(db.IniPath);   // Dispose puts back the ini that was beside the tests
                FormBuilder builder = new FormBuilder();
                bool timedOut = false;
                // This Timer is System.Windows.Forms.Timer, so Tick runs on the UI thread within
                // Application.Run's loop. After 20 s it closes the builder and records that it
                // did.
                using (Timer deadline = new Timer() { Interval = 20000 })
                {
                    deadline.Tick += (s, e) => { deadline.Stop(); timedOut = true; builder.Close(); };
                    deadline.Start();
                    // Application.Run returns only once the builder has closed. Its message boxes
                    // are collected by CloseModals.
                    List<Form> shown = DesignerTests.CloseModals(DialogResult.OK, () => Application.Run(builder));

                    // The message is the fixed text followed by the application's startup path.
                    Assert.Equal("初始化用户参数失败！" + Application.StartupPath, MessageText(shown.Single()));
                }
                // timedOut is still false, so the builder closed itself rather than being closed
                // by the deadline.
                Assert.False(timedOut);
                Assert.True(builder.IsDisposed);
            }
        }
    }
}
