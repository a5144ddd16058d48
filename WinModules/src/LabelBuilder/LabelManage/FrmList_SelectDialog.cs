/*
 * The template list of FrmList_DropDown used as a modal picker (the print window's "设置标签"):
 * Action "dialog" makes a row click close the form with OK and the picked template in Result.
 * After the list has loaded, the row of CurrentLabel is made current.
 */
using System;
using Microsoft.WinControls.Designers.CacheDao.Label;

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 模板选择对话框
    /// </summary>
    public class FrmList_SelectDialog : FrmList_DropDown
    {
        public FrmList_SelectDialog()
        {
            Action = "dialog";
        }

        /// <summary>
        /// 预先选中的模板
        /// </summary>
        public LabelData CurrentLabel { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The base loads the list 50 ms after Load; the reload with the preselection follows it.
            UIAssistor.AsyncCall(this, "ReloadData", new object[] { CurrentLabel }, 100);
        }
    }
}
