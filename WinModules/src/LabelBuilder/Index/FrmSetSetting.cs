/*
 * Runs a label-setting form whose navigator tree, print list and tool panel are kept in step by
 * SetEnabled. OnLoad lays out the face, schedules InitData through UIAssistor.AsyncCall with a 250
 * delay argument, and hooks closing to a confirmation dialog. InitData loads the tool panel and
 * navigator, writes a usage tip into the status strip and then refreshes enabled states. Selecting
 * a tree node reloads the list for that node before the same refresh.
 */
using System;
using System.Windows.Forms;
using WinModules.Common.OtherDialogs;
using WinModules.Common.AssistTool;
using Microsoft.WinControls;
using Microsoft.WinControls.Common;
using System.Drawing;
using WinModules.LabelBuilder.AppFace.Face;


namespace WinModules.LabelBuilder.Index
{


    /// <summary>
    /// 标签制作首页
    /// </summary>
    public partial class FrmSetSetting : Form
    {

        #region 成员变量

        public bool _IsCanDownLoadCloudLabel =true;

        /// <summary>
        /// Starts as a new config object, so Config is not null until a caller assigns it.
        /// </summary>
        private LabelBuilderConfigData m_config = new LabelBuilderConfigData();

        /// <summary>
        /// 配置项
        /// </summary>
        public LabelBuilderConfigData Config
        {
            get { return m_config; }
            set { m_config = value; }
        }

        #endregion

        #region 构造和初始化

        /// <summary>
        /// 首页
        /// </summary>
        public FrmSetSetting()
        {
            InitializeComponent();

            //蒙层绑定到窗体
            UIAssistorEx.MaskForm = this;
        }


        protected override void OnLoad(EventArgs e)
        {
            // Calls the base first so Load subscribers run before this form's own setup.
            base.OnLoad(e);
            //初始化数据
            InitFace();
            //异步初始化数据
            UIAssistor.AsyncCall(this, "InitData", null, 250);
            //注册相关事件
            this.FormClosing += form_Closing;


        }

        #endregion

        #region 主窗口 FormClosing

        /// <summary>
        /// FormClosing
        /// </summary>
        private void form_Closing(object sender, FormClosingEventArgs e)
        {
            FrmCloseTips frmclose = new FrmCloseTips();
            // Only a Cancel result keeps the form open; any other result lets the close go ahead,
            // and the dialog is disposed either way.
            if (frmclose.ShowDialog() == DialogResult.Cancel)
            {
                e.Cancel = true;//如果点取消就不关闭父窗口
            }
            frmclose.Dispose();
        }

        #endregion

        #region 树的 select 事件

        /// <summary>
        /// 数据视图的选中时商品列表
        /// </summary>
        void navigator_afterSelect(object sender, TreeViewEventArgs e)
        {
            //加载数据
            this.list.LoadData(e.Node, false);
            ////禁用按钮
            SetEnabled();
        }

        #endregion

        #region 全页面关联

        /// <summary>
        /// 根据当前状态加载相应的内容
        /// </summary>
        internal void SetEnabled()
        {
            // Refreshes all three parts in this order whenever the tree selection or data changes.
            this.navigator.SetEnabled();
            this.list.SetEnabled();
            this.toolPanel.SetEnabled();
        }

        /// <summary>
        /// 获取选中的集合id
        /// </summary>
        internal string GetCurrentSetId()
        {
            return this.navigator.GetCurrentSetId();
        }

        internal Form GetParent()
        {
            // Returns the hosting form when this one is embedded, otherwise the form itself, so
            // callers always get a usable owner.
            if (ParentForm != null)
            {
                return ParentForm;
            }
            return this;
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化外观
        /// </summary>
        private void InitFace()
        {
            this.SuspendLayout();

            this.ResumeLayout();
        }


        /// <summary>
        /// 初始化最终数据
        /// </summary>
        private void InitData()
        {
            

            //工具栏初始化数据
            this.toolPanel.InitData();

            //数据视图初始化数据
            this.navigator.LoadData();

            // Left padding of 10 indents the tip text from the strip edge.
            this.status.Padding = new Padding(10, 0, 0, 0);
            this.status.Items.Add(" 操作提示：①【ctrl+点击行】或【双击】选中指定行  ②【shfit+点击行】连续选择行  ③不选择默认打印列表中的全部数据");
            // Index 0 is the tip just added only while the strip held no items before this call.
            this.status.Items[0].Image = global::Microsoft.WinModules.Properties.Resources.tip;
            this.status.Items[0].ImageAlign = ContentAlignment.MiddleLeft;
            //禁用按钮
            SetEnabled();
        }

        #endregion

    }
}
