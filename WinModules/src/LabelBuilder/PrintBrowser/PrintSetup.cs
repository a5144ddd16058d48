/*
 * Lets the user pick a label template and lay out the print page for it, then preview and print
 * through the main window's browser. OnLoad fills the barcode-format and rotation combos, lists
 * the labels as selectable controls in pLabel, and loads the first matching printer setting into
 * _printData. Choosing a label copies its stored paper, grid, margin, offset, rotation and format
 * values into the inputs and runs Preview. Preview hands GetData's result to the browser and
 * writes the inputs back onto the label through the label proxy. m_initData holds the last loaded
 * or saved setup, which IsEditing compares against and SaveDB updates. Value changes show lblTip
 * until the next successful preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using Microsoft.WinControls;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;
using Microsoft.WinControls.Default;

using Microsoft.WinControls.Designers;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers.Common;
using Microsoft.WinControls.Designers.PrintPraser;

using Microsoft.Common;
using Microsoft.Common.ShareModel;
using Microsoft.Common.Extensoin;

using WinModules.Common;
using WinModules.Common.AssistTool;
using WinModules.Common.OtherDialogs;

using WinModules.LabelBuilder.LabelManage;
using WinModules.LabelBuilder.FrmPrintSetting;

using ZXing;

namespace WinModules.LabelBuilder.PrintBrowser
{
	public partial class PrintSetup
		: UserControl
	{
        /// <summary>
        /// 初始主窗口
        /// </summary>
		private FrmMain frmMain;

        /// <summary>
        /// 初始化数据
        /// </summary>
		private PrintSetupData m_initData;

        /// <summary>
        /// 打印机配置
        /// </summary>
        private PrintSettingData _printData;

        /// <summary>
        /// 记录打印旋转变化的初始化值
        /// </summary>
        private string _rotationDegree = string.Empty;

        /// <summary>
        /// 创建一个新的实例
        /// </summary>
        /// <param name="_frmMain"></param>
		public PrintSetup(FrmMain _frmMain)
		{
			// 初始化所有控件
			InitializeComponent();

			// 设置主窗口
			frmMain = _frmMain;
		}

        /// <summary>
        /// 获取
        /// </summary>
		public bool IsEditing
		{
			// True only when a saved setup is loaded and the paper size, direction, margins, label
			// grid, rotation or label on screen differ from m_initData; offsets and barcode format
			// are not part of the comparison.
			get
			{
				// A SetupId of 0 or less counts as not yet saved, so there is no baseline to be
				// editing against.
				if (m_initData == null || m_initData.SetupId <= 0)
				{
					return false;
				}

				// GetData also writes the current offsets and barcode format onto the selected
				// label object, so reading this property has that side effect.
				var current = this.GetData();
				var initial = m_initData;

				// Width and height here come after GetData's swap for a 90 or 270 degree rotation.
				var ap = current.PaperSetupData;
				var bp = initial.PaperSetupData;
				if (ap.Width != bp.Width
					|| ap.Height != bp.Height
					|| ap.Direction != bp.Direction
					|| ap.Margin.Top != bp.Margin.Top
					|| ap.Margin.Bottom != bp.Margin.Bottom
					|| ap.Margin.Left != bp.Margin.Left
					|| ap.Margin.Right != bp.Margin.Right
					)
				{
					return true;
				}

				var al = current.LabelSetupData;
				var bl = initial.LabelSetupData;
				// LabelId 0 stands for no label chosen, so clearing or picking a label counts as
				// an edit.
				if (al.ReverseAngle != bl.ReverseAngle
					|| al.RowCount != bl.RowCount
					|| al.ColCount != bl.ColCount
					|| al.RowSpace != bl.RowSpace
					|| al.ColSpace != bl.ColSpace
                    || al.LabelId != bl.LabelId
					)
				{
					return true;
				}

				return false;
			}
		}

        #region 重写默认方法

        protected override void OnLoad(System.EventArgs e)
        {
            // InitFace runs on load and reads frmMain, which the constructor has set by then.
            base.OnLoad(e);

            // 初始化定制窗口的样式
            this.InitFace();
        }

        #endregion

        #region 控件事件，供公共使用的方法

        /// <summary>
        /// Shared Click handler for the designer's buttons; it dispatches on the control's Name, so
        /// renaming a button in the designer stops its action without any error.
        /// </summary>
        private void buttons_click(object sender, EventArgs e)
        {
            Control ctrl = (sender as Control);

            switch (ctrl.Name)
            {
                case "btnSetPaper": this.SetPaper(); break;
                case "btnSetCurrentLabel": SetLabel(); break;
                // ResetTip shows the tip first, and Preview hides it again only once it reaches
                // the browser refresh, so a cancelled preview leaves the tip visible.
                case "btnPreview": this.ResetTip(); Preview(); break;
                case "btnPrint": Print(); break;
                case "btnEdit": EditLabel(); break;
            }

            // Runs after every branch, including a name that matches no case, so the toolbar state
            // follows whatever the action changed.
            this.SetEnabled();
        }

        /// <summary>
        /// 控件值变化，给出用户更多操作建议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrl_valueChanged(object sender, EventArgs e)
        {
            // Wired to the ValueChanged, TextChanged and SelectedIndexChanged events of the
            // inputs, so programmatic assignments, as in ShowData or labelControl_Select, also
            // show the tip.
            ResetTip();
        }

        /// <summary>
        /// 生成预览
        /// </summary>
        public void InitPaper()
        {
            // Public entry point for the main window; it goes through the same printer-setting
            // check as the Preview button.
            Preview();
        }

        /// <summary>
        /// 取得当前界面上的数据
        /// </summary>
        public PrintSetupData GetData()
        {
            // Assembles a fresh PrintSetupData from the inputs; the label object from
            // txtCurrentLabel.Tag is referenced, and it is modified further down.
            PrintSetupData data = new PrintSetupData();
            // Setups of this window belong to the "label" module, the code FrmSetupList lists.
            data.ModuleCode = "label";
            // The combo value is parsed as an int, so "270" gives 270; with nothing selected the
            // rotation is 0.
            var rotationDegree = this.cmbReverseAngle.SelectedItem != null ? int.Parse((this.cmbReverseAngle.SelectedItem as ComItemData).Value) : 0;
            // When the main window has a preview label id, rotation is ignored both here and for
            // ReverseAngle below.
            if (this.frmMain.PreviewLabelId > 0)
            {
                rotationDegree = 0;
            }

            // A quarter turn swaps the axes: inputs of 30 wide by 40 high at 90 degrees give a
            // paper setup 40 wide and 30 high.
            if (rotationDegree == 90 || rotationDegree == 270)
            {
                data.PaperSetupData.Width = this.txtPaperHeight.Value;
                data.PaperSetupData.Height = this.txtPaperWidth.Value;
            }
            else
            {
                data.PaperSetupData.Width = this.txtPaperWidth.Value;
                data.PaperSetupData.Height = this.txtPaperHeight.Value;
            }
            data.PaperSetupData.Margin = new MarginData()
            {
                Top = this.txtPaperMarginTop.Value,
                Left = this.txtPaperMarginLeft.Value,
                Right = this.txtPaperMarginRight.Value,
                Bottom = this.txtPaperMarginBottom.Value
            };
            // Direction is stored as the string "vertical" or "horizontal", which ShowData matches
            // when reading it back.
            data.PaperSetupData.Direction = this.rbtDirectionVertical.Checked ? "vertical" : "horizontal";

            // The selected label travels in the text box's Tag; a null Tag leaves LabelId at 0.
            var label = this.txtCurrentLabel.Tag as LabelData;
            data.LabelSetupData.LabelId = label == null ? 0 : label.LabelId;
            data.LabelSetupData.LabelData = label;

            data.LabelSetupData.RowCount = (int)txtLabelRowCount.Value;
            data.LabelSetupData.RowSpace = (int)txtLabelRowSpace.Value;
            data.LabelSetupData.ColCount = (int)txtLabelColCount.Value;
            data.LabelSetupData.ColSpace = (int)txtLabelColSpace.Value;
            data.LabelSetupData.OffsetX = this.txtLabelOffsetX.Value;
            data.LabelSetupData.OffsetY = this.txtLabelOffsetY.Value;

            // The offsets are also written onto the label's paper data as whole numbers, so the
            // label carries them into the preview and into SaveLabelChanges.
            if (data.LabelSetupData.LabelData != null)
            {
                data.LabelSetupData.LabelData.PaperData.PaperOffsetX = Convert.ToInt32(this.txtLabelOffsetX.Value);
                data.LabelSetupData.LabelData.PaperData.PaperOffsetY = Convert.ToInt32(this.txtLabelOffsetY.Value);
            }

            // Follows the same rule as the rotation above: no selection or preview-label mode
            // gives ReverseAngle 0.
            if (cmbReverseAngle.SelectedItem != null && this.frmMain.PreviewLabelId <= 0)
            {
                data.LabelSetupData.ReverseAngle = int.Parse((cmbReverseAngle.SelectedItem as ComItemData).Value);
            }
            else
            {
                data.LabelSetupData.ReverseAngle = 0;
            }
            // Without a selection, ApplyBarCodeFormat keeps whatever value PrintSetupData starts
            // with.
            if (cmbFormat.SelectedItem != null)
            {
                data.LabelSetupData.ApplyBarCodeFormat = int.Parse((cmbFormat.SelectedItem as ComItemData).Value);
            }
            // Copies the selected format onto every barcode element of the label, so the preview
            // renders with it.
            this.SetLabelBarCodeFormat(label);

            // A loaded setup keeps its ids and name. Otherwise tenant and branch come from the
            // login cache and SetupId keeps its default.
            if (m_initData != null)
            {
                data.TenantId = m_initData.TenantId;
                data.BranchId = m_initData.BranchId;
                data.SetupId = m_initData.SetupId;
                data.SetupName = m_initData.SetupName;
            }
            else
            {
                data.TenantId = AppCache.LoginData.TenantId;
                data.BranchId = AppCache.LoginData.BranchId;
            }

            return data;
        }

        /// <summary>
        /// 将接收到的打印数据展现到界面上
        /// </summary>
        /// <param name="_setupData"></param>
        public void ShowData(PrintSetupData _setupData)
        {
            // Label handling runs only when the setup carries a label or the main window asks to
            // preview a specific label.
            if (_setupData.LabelSetupData.LabelData != null || this.frmMain.PreviewLabelId > 0)
            {
                // Id precedence is the main window's preview id, then the printer setting's
                // LabelModel, then the setup's own label. The outer condition ensures LabelData is
                // present whenever the last choice is used.
                long labelId = this.frmMain.PreviewLabelId > 0 ? this.frmMain.PreviewLabelId :
                       (_printData != null ? this._printData.Content.LabelModel : _setupData.LabelSetupData.LabelData.LabelId);

                // These sizes stand unless a matching template control is found below, which
                // overwrites them.
                this.txtPaperWidth.Value = _setupData.PaperSetupData.Width;
                this.txtPaperHeight.Value = _setupData.PaperSetupData.Height;

                // Walks the templates built by initLabelModel; when no control has labelId,
                // nothing is selected and the margins keep the setup's own values.
                foreach (var control in pLabel.Controls)
                {
                    if (control is LabelModelControl)
                    {
                        LabelModelControl lmc = control as LabelModelControl;

                        if (lmc.LabelId == labelId)
                        {
                            lmc.LabelSelect();

                            LabelData label = lmc.Tag as LabelData;

                            this.txtCurrentLabel.Text = label.LabelName;
                            this.txtCurrentLabel.Tag = label;

                            // Label margins are stored multiplied by PixelScale and divided back
                            // to mm with integer division, so 22 / 4 gives 5. They are written
                            // into _setupData so that the margin inputs below pick them up.
                            _setupData.PaperSetupData.Margin.Top = label.PaperData.PaperMargin.Top / label.PaperData.PixelScale;
                            _setupData.PaperSetupData.Margin.Left = label.PaperData.PaperMargin.Left / label.PaperData.PixelScale;
                            _setupData.PaperSetupData.Margin.Right = label.PaperData.PaperMargin.Right / label.PaperData.PixelScale;
                            _setupData.PaperSetupData.Margin.Bottom = label.PaperData.PaperMargin.Bottom / label.PaperData.PixelScale;

                            // With printer settings, the paper spans the whole grid: label width
                            // times ColCount, plus ColCount - 1 gaps of ColSpace, plus the left
                            // and right margins.
                            if (_printData != null)
                            {
                                // Example: mmWidth 40, ColCount 2, ColSpace 2 and margins of 5
                                // each give 40*2 + 1*2 + 5 + 5 = 92. A ColCount of 0 is treated as
                                // having no gaps.
                                this.txtPaperWidth.Value = label.PaperData.mmWidth * this._printData.Content.ColCount
                                    + (_printData.Content.ColCount - 1 >= 0 ? _printData.Content.ColCount - 1 : 0) * _printData.Content.ColSpace
                                    + label.PaperData.PaperMargin.Left / label.PaperData.PixelScale
                                    + label.PaperData.PaperMargin.Right / label.PaperData.PixelScale;
                                this.txtPaperHeight.Value = label.PaperData.mmHeight * this._printData.Content.RowCount
                                    + (_printData.Content.RowCount - 1 >= 0 ? _printData.Content.RowCount - 1 : 0) * _printData.Content.RowSpace
                                    + label.PaperData.PaperMargin.Top / label.PaperData.PixelScale
                                    + label.PaperData.PaperMargin.Bottom / label.PaperData.PixelScale;
                            }
                            else
                            {
                                // Without printer settings the paper is the size of a single
                                // label.
                                this.txtPaperWidth.Value = label.PaperData.mmWidth;
                                this.txtPaperHeight.Value = label.PaperData.mmHeight;
                            }
                        }
                    }
                }
            }

            this.txtPaperMarginTop.Value = _setupData.PaperSetupData.Margin.Top;
            this.txtPaperMarginLeft.Value = _setupData.PaperSetupData.Margin.Left;
            this.txtPaperMarginRight.Value = _setupData.PaperSetupData.Margin.Right;
            this.txtPaperMarginBottom.Value = _setupData.PaperSetupData.Margin.Bottom;

            if (_setupData.PaperSetupData.Direction == "vertical")
            {
                this.rbtDirectionVertical.Checked = true;
            }
            else
            {
                this.rbtDirectionHorizontal.Checked = true;
            }

            // Grid counts and spacing come from the printer setting when one is loaded, taking
            // precedence over the saved setup.
            if (_printData != null)
            {
                this.txtLabelRowCount.Value = _printData.Content.RowCount;
                this.txtLabelRowSpace.Value = _printData.Content.RowSpace;
                this.txtLabelColCount.Value = _printData.Content.ColCount;
                this.txtLabelColSpace.Value = _printData.Content.ColSpace;
            }
            else
            {
                this.txtLabelRowCount.Value = _setupData.LabelSetupData.RowCount;
                this.txtLabelRowSpace.Value = _setupData.LabelSetupData.RowSpace;
                this.txtLabelColCount.Value = _setupData.LabelSetupData.ColCount;
                this.txtLabelColSpace.Value = _setupData.LabelSetupData.ColSpace;
            }

            if (cmbReverseAngle.Items != null)
            {
                foreach (ComItemData item in cmbReverseAngle.Items)
                {
                    // The combo is matched by the value's string, for example "90".
                    // _rotationDegree is recorded so that selecting it here does not raise the
                    // change tip.
                    if (item.Value == _setupData.LabelSetupData.ReverseAngle.ToString())
                    {
                        cmbReverseAngle.SelectedItem = item;
                        _rotationDegree = item.Value;
                    }
                }
            }

            // Assigning a value outside a NumericUpDown's Minimum to Maximum range throws, and
            // these offset inputs keep the designer's default 0 to 100 range.
            this.txtLabelOffsetX.Value = _setupData.LabelSetupData.OffsetX;
            this.txtLabelOffsetY.Value = _setupData.LabelSetupData.OffsetY;

            // The format is matched by value string as for rotation; a format not in the list
            // leaves the current selection.
            if (cmbFormat.Items != null)
            {
                foreach (ComItemData item in cmbFormat.Items)
                {
                    if (item.Value == _setupData.LabelSetupData.ApplyBarCodeFormat.ToString())
                    {
                        cmbFormat.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// 选择打印机配置
        /// </summary>
        public void SelectSetup()
        {
            FrmSetupList _dialog = new FrmSetupList();
            // Cancelling leaves everything as it was; otherwise the chosen setup becomes the new
            // baseline and is shown.
            if (UIAssistorEx.ShowDialog(_dialog) != DialogResult.OK)
            {
                return;
            }

            // ResetCache runs before ShowData, so m_initData and the label Tag reflect the chosen
            // setup before the inputs change.
            this.ResetCache(_dialog.Result);
            this.ShowData(_dialog.Result);
            this.ResetTip();
        }

        /// <summary>
        /// 添加打印机配置
        /// </summary>
        public void Add()
        {
            // Starts from the current inputs of the setup control held by the main window, so the
            // new record captures what is on screen.
            PrintSetupData data = this.frmMain.setup.GetData();

            var _dialog = new FrmCreatePrintSetup();
            _dialog.Action = "add";
            _dialog.SetupData = data;
            if (UIAssistor.ShowMaskDialog(this.frmMain, _dialog) != DialogResult.OK)
            {
                return;
            }

            // The returned record becomes the baseline, which lets IsEditing and SaveDB work
            // against it.
            this.ResetCache(_dialog.Result);
            this.ShowData(_dialog.Result);
        }

        public void Save()
        {
            SaveDB();
        }

        /// <summary>
        /// 条码的类型变将打印机的条码格式改成条码的类型
        /// </summary>
        public void SetDefaultBarCodeFormat(LabelData _labelData)
        {
            // Returns without change when there is no label, paper data or element list.
            if (_labelData == null || _labelData.PaperData == null || _labelData.PaperData.ElementList == null)
            {
                return;
            }
            // -1 marks that no barcode element was found; only the first barcode element in the
            // list is used.
            int barcodeFormat = -1;
            if (_labelData.PaperData.ElementList != null)
            {
                foreach (DesignerElementConfig element in _labelData.PaperData.ElementList)
                {
                    if (element.PresentType == DesignerElementPresentType.BarCode)
                    {
                        barcodeFormat = element.DefaultBarCodeFormat;
                        break;
                    }
                }
            }
            if (barcodeFormat >= 0)
            {
                // Items are compared by their Value strings; a format not offered leaves the
                // selection unchanged.
                foreach (var item in cmbFormat.Items)
                {
                    ComItemData comItemData = item as ComItemData;
                    if (comItemData.Value == barcodeFormat.ToString())
                    {
                        cmbFormat.SelectedItem = comItemData;
                        return;
                    }
                }
            }
        }

        #endregion

        #region private method

        /// <summary>
        /// 初始化打印设置界面
        /// </summary>
        private void InitFace()
        {
            // The combos must be filled before anything sets their SelectedIndex or matches their
            // items, as labelControl_Select and ShowData do.
            this.SetBarcodeFormatSource();
            this.SetRotationDegree();

            this.initLabelModel();

            // Leaves _printData null when no printer setting matches the login's tenant and branch
            // and the main window's label type.
            InitPrinter();         
        }

        private void ResetCache(PrintSetupData _setupData)
        {
            // m_initData becomes the baseline that IsEditing compares with and that SaveDB takes
            // its SetupId from.
            this.m_initData = Serial.Copy(_setupData) as PrintSetupData;
            // The Tag takes the setup's LabelData as given, which may be null.
            this.txtCurrentLabel.Tag = _setupData.LabelSetupData.LabelData;
            this.SetEnabled();
        }

        #region buttons

        /// <summary>
        /// 设置纸张大小
        /// </summary>
        private void SetPaper()
        {
            FrmPaperList _dialog = new FrmPaperList();
            // Only a confirmed paper choice changes the size, but the tip is shown either way.
            if (UIAssistorEx.ShowDialog(_dialog) == DialogResult.OK)
            {
                this.txtPaperWidth.Value = _dialog.Result.Width;
                this.txtPaperHeight.Value = _dialog.Result.Height;
            }

            this.ResetTip();
        }

        /// <summary>
        /// 设置标签
        /// </summary>
        private void SetLabel()
        {
            // Opens the label picker with the current label preselected, the main window's label
            // proxy and its presentation data.
            var _dialog = new LabelManage.FrmList_SelectDialog();
            _dialog.Height = 600;
            _dialog.StartPosition = FormStartPosition.CenterParent;
            _dialog.CurrentLabel = txtCurrentLabel.Tag as LabelData;
            _dialog.Proxy = this.frmMain.LabelProxy;
            _dialog.Present = this.frmMain.LabelProxy.GetPresent().Data;
            if (UIAssistorEx.ShowDialog(_dialog) != DialogResult.OK)
            {
                return;
            }

            LabelData label = _dialog.Result;
            txtCurrentLabel.Text = label.LabelName;
            txtCurrentLabel.Tag = label;

            // Each barcode element overwrites cmbFormat.Text, so the last one wins; the
            // SelectedIndex set from PaperBarcodeType further down replaces that choice again.
            if (label.PaperData.ElementList != null)
            {
                foreach (DesignerElementConfig element in label.PaperData.ElementList)
                {
                    if (element.PresentType == DesignerElementPresentType.BarCode)
                    {
                        cmbFormat.Text = ((BarcodeFormat)element.DefaultBarCodeFormat).ToString();
                    }
                }
            }
            // A stored PaperWidth/PaperHeight of 0 means none was saved, so the label's own mm
            // size is used. GetChangeLabelData stores the size turned by a quarter turn (index 1
            // or 3 of PaperDegree), so it is turned back here.
            bool isQuarterTurn = label.PaperData.PaperDegree == 1 || label.PaperData.PaperDegree == 3;
            // Example: PaperWidth 50, PaperHeight 30 and PaperDegree 1 put 30 in the width input
            // and 50 in the height input.
            this.txtPaperWidth.Value = label.PaperData.PaperWidth == 0 ? label.PaperData.mmWidth : (isQuarterTurn ? label.PaperData.PaperHeight : label.PaperData.PaperWidth);
            this.txtPaperHeight.Value = label.PaperData.PaperHeight == 0 ? label.PaperData.mmHeight : (isQuarterTurn ? label.PaperData.PaperWidth : label.PaperData.PaperHeight);
            // Each value is clamped to its input's Maximum because assigning a higher value
            // throws; the lower bound is not checked.
            this.txtLabelRowCount.Value = label.PaperData.PageRowCount > this.txtLabelRowCount.Maximum ? this.txtLabelRowCount.Maximum : label.PaperData.PageRowCount;
            this.txtLabelRowSpace.Value = label.PaperData.PageRowSpan > this.txtLabelRowSpace.Maximum ? this.txtLabelRowSpace.Maximum : label.PaperData.PageRowSpan;
            this.txtLabelColCount.Value = label.PaperData.PageColCount > this.txtLabelColCount.Maximum ? this.txtLabelColCount.Maximum : label.PaperData.PageColCount;
            this.txtLabelColSpace.Value = label.PaperData.PageColSpan > this.txtLabelColSpace.Maximum ? this.txtLabelColSpace.Maximum : label.PaperData.PageColSpan;
            // Integer division turns the stored scaled margins back into mm, so 22 with PixelScale
            // 4 gives 5.
            int paperMarginLeft = label.PaperData.PaperMargin.Left / label.PaperData.PixelScale;
            int paperMarginTop = label.PaperData.PaperMargin.Top / label.PaperData.PixelScale;
            int paperMarginRight = label.PaperData.PaperMargin.Right / label.PaperData.PixelScale;
            int paperMarginBottom = label.PaperData.PaperMargin.Bottom / label.PaperData.PixelScale;
            this.txtPaperMarginTop.Value = paperMarginTop > this.txtPaperMarginTop.Maximum ? this.txtPaperMarginTop.Maximum : paperMarginTop;
            this.txtPaperMarginBottom.Value = paperMarginBottom > this.txtPaperMarginBottom.Maximum ? this.txtPaperMarginBottom.Maximum : paperMarginBottom;
            this.txtPaperMarginLeft.Value = paperMarginLeft > this.txtPaperMarginLeft.Maximum ? this.txtPaperMarginLeft.Maximum : paperMarginLeft;
            this.txtPaperMarginRight.Value = paperMarginRight > this.txtPaperMarginRight.Maximum ? this.txtPaperMarginRight.Maximum : paperMarginRight;
            this.txtLabelOffsetX.Value = label.PaperData.PaperOffsetX;
            this.txtLabelOffsetY.Value = label.PaperData.PaperOffsetY;
            // PaperDegree is an index into cmbReverseAngle, not an angle. It relies on the item
            // order 0, 90, 180, 270 set in SetRotationDegree.
            this.cmbReverseAngle.SelectedIndex = label.PaperData.PaperDegree;
            // A stored barcode type of 0 selects index 4, the CODE_128 item of
            // SetBarcodeFormatSource; other stored values are used as indexes directly.
            this.cmbFormat.SelectedIndex = label.PaperData.PaperBarcodeType == 0 ? 4 : label.PaperData.PaperBarcodeType;

            this.ResetTip();
            this.SetEnabled();
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void Preview()
        {
            // Without printer settings, a preview is possible only in preview-label mode;
            // otherwise the user is offered the printer settings form.
            if (_printData == null && this.frmMain.PreviewLabelId <= 0)
            {
                if (System.Windows.Forms.MessageBox.Show("未设置打印机设置，请先进行打印机设置。\n是否现在去设置？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var _form = new FrmPrintSetting.FrmPrintSetting()
                    {
                        Proxy = this.frmMain.LabelProxy
                    };

                    // A LabelType of -1 passes no type to the form.
                    if (this.frmMain.LabelType != -1)
                    {
                        _form.LabelType = this.frmMain.LabelType;
                    }

                    _form.ShowDialog();
                    _form.Dispose();

                    // Reloads printer settings after the form closes; if there are still none, the
                    // preview is abandoned.
                    InitPrinter();

                    if (_printData == null && this.frmMain.PreviewLabelId <= 0)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // The browser gets the current setup and the main window's print list, and
            // RefreshDocument rebuilds the preview from them.
            var browser = this.frmMain.browser;
            browser.Config = GetData();
            browser.Data = this.frmMain.PrintList;
            this.frmMain.browser.RefreshDocument();
            this.SetEnabled();
            lblTip.Visible = false;

            // Outside preview-label mode, every preview that gets this far writes the inputs back
            // onto the selected label through the label proxy.
            if (this.frmMain.PreviewLabelId <= 0)
            {
                this.SaveLabelChanges(browser.Config.LabelSetupData.LabelData);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void Print()
        {
            var data = this.frmMain.PrintList;
            this.frmMain.browser.Config = GetData();
            // A new document is built from the config just set, so it reflects the current inputs
            // even if no preview was generated.
            var pd = this.frmMain.browser.CreateDocument();

            pd.Mode = DocumentDisplayMode.Print;
            // A document without data or an empty print list stops here with a warning.
            if (pd.Data == null || data.GetCount() == 0)
            {
                System.Windows.Forms.MessageBox.Show("没有数据可打印！", "验证提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A non-empty string from ValidateData is the message shown; an empty one lets
            // printing go on.
            var errorInfo = pd.ValidateData(pd.Config);
            if (!string.IsNullOrEmpty(errorInfo))
            {
                System.Windows.Forms.MessageBox.Show(errorInfo, "验证提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The printer name comes from the printer setting, so printing stops when there is
            // none.
            if (_printData == null)
            {
                System.Windows.Forms.MessageBox.Show("未设置打印机设置，请先返回至主界面点击打印机设置进行设置！");
                return;
            }
            pd.PrinterSettings.PrinterName = _printData.Content.PrintName;
            // Zero page margins leave the layout to the margins already in the config.
            pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

            var dialog = this.printDialog;
            dialog.Document = pd;
            dialog.AllowPrintToFile = true;
            this.frmMain.browser.SetDocument(pd);
            // Prints straight to the named printer; the dialog is never shown and only holds the
            // document.
            dialog.Document.Print();
        }

        /// <summary>
        /// 编辑标签
        /// </summary>
        private void EditLabel()
        {
            // Editing needs a selected label.
            if (this.txtCurrentLabel.Tag == null)
            {
                System.Windows.Forms.MessageBox.Show("请先选择标签！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            LabelManage.FrmMain _dialog = new LabelManage.FrmMain();
            _dialog.Caller = "edit";
            _dialog.InitLabelData = (this.txtCurrentLabel.Tag as LabelData);
            _dialog.Proxy = this.frmMain.LabelProxy;
            _dialog.Tag = this.frmMain;
            _dialog.IsOnlyShowCloseButton = true;
            // On OK the edited label replaces the one in the Tag; cancelling keeps the old one.
            if (UIAssistorEx.ShowDialog(_dialog, this.ParentForm) == DialogResult.OK)
            {
                this.txtCurrentLabel.Tag = _dialog.Result;
            }

        }

        /// <summary>
        /// 设置各种按钮的可用性
        /// </summary>
        public void SetEnabled()
        {
            // Button availability is decided by the main window's tool panel, which is asked to
            // recompute.
            this.frmMain.toolpanel.SetEnabled();
        }
        
        /// <summary>
        /// 给出用户更多操作建议
        /// </summary>
        private void ResetTip()
        {
            // Shows the red prompt to regenerate the preview; Preview hides it again.
            lblTip.Visible = true;
            SetEnabled();
        }
        #endregion
        
        #region save data

        /// <summary>
        /// 更新数据库
        /// </summary>
        private void SaveDB()
        {
            try
            {
                // Sends the on-screen setup to the database under the baseline's SetupId; a failed
                // update shows its error and leaves the baseline as it was.
                PrintSetupData _current = this.GetData();
                // Needs m_initData, which SelectSetup, Add or an earlier save sets; any exception
                // from here on ends in the error box below.
                _current.SetupId = this.m_initData.SetupId;
                SQLResult<PrintSetupData> result = new PrintSetupDao().Update(_current);

                if (!string.IsNullOrEmpty(result.ErrMessage))
                {
                    UIAssistorEx.ShowError(result);
                    return;
                }

                // The stored result becomes the new baseline for IsEditing.
                this.ResetCache(result.Data);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Texts are written as BarcodeFormat names, which SetLabel and labelControl_Select rely on
        /// when they set cmbFormat.Text from the enum. The list position is what PaperBarcodeType
        /// stores, so inserting or reordering items changes the meaning of saved labels.
        /// </summary>
        private void SetBarcodeFormatSource()
        {
            // Values are read from SelectedItem as ComItemData and parsed as ints, not taken from
            // SelectedValue.
            this.cmbFormat.DisplayMember = "Text";
            this.cmbFormat.ValueMember = "Value";
            this.cmbFormat.Items.Add(new ComItemData() { Text = "AZTEC", Value = "1" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "CODABAR", Value = "2" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "CODE_39", Value = "4" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "CODE_93", Value = "8" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "CODE_128", Value = "16" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "DATA_MATRIX", Value = "32" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "EAN_8", Value = "64" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "EAN_13", Value = "128" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "ITF", Value = "256" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "MAXICODE", Value = "512" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "PDF_417", Value = "1024" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "QR_CODE", Value = "2048" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "RSS_14", Value = "4096" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "RSS_EXPANDED", Value = "8192" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "UPC_A", Value = "16384" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "UPC_E", Value = "32768" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "All_1D", Value = "61918" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "UPC_EAN_EXTENSION", Value = "65536" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "MSI", Value = "131072" });
            this.cmbFormat.Items.Add(new ComItemData() { Text = "PLESSEY", Value = "262144" });

        }

        /// <summary>
        /// 初始化旋转度数
        /// </summary>
        private void SetRotationDegree()
        {
            // The Value strings are what GetData parses and ShowData matches.
            this.cmbReverseAngle.DisplayMember = "Text";
            this.cmbReverseAngle.ValueMember = "Value";
            this.cmbReverseAngle.Items.Add(new ComItemData() { Text = "0", Value = "0" });
            this.cmbReverseAngle.Items.Add(new ComItemData() { Text = "90", Value = "90" });
            this.cmbReverseAngle.Items.Add(new ComItemData() { Text = "180", Value = "180" });
            this.cmbReverseAngle.Items.Add(new ComItemData() { Text = "270", Value = "270" });
        }


        /// <summary>
        /// 设置当前标签的条码编码格式
        /// </summary>
        private void SetLabelBarCodeFormat(LabelData _labelData)
        {
            // Nothing is applied when no format is chosen.
            if (string.IsNullOrEmpty(cmbFormat.Text) || cmbFormat.SelectedItem == null)
            {
                return;
            }
            if (_labelData != null && _labelData.PaperData.ElementList != null)
            {
                ComItemData barCodeFormat = cmbFormat.SelectedItem as ComItemData;
                foreach (DesignerElementConfig element in _labelData.PaperData.ElementList)
                {
                    if (element.PresentType == DesignerElementPresentType.BarCode)
                    {
                        // Every barcode element gets the same format, for example 16 when the
                        // CODE_128 item is selected.
                        element.ApplyBarCodeFormat = int.Parse(barCodeFormat.Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 旋转度数变化后给出界面提示
        /// </summary>
        private void cmbReverseAngle_SelectedValueChanged(object sender, EventArgs e)
        {
            // Shows the tip only when the angle differs from the last recorded value, then records
            // the new one as the comparison point.
            if (this.cmbReverseAngle.Items.Count > 0)
            {
                if ((this.cmbReverseAngle.SelectedItem as ComItemData).Value != _rotationDegree)
                {
                    ResetTip();
                }
                _rotationDegree = (this.cmbReverseAngle.SelectedItem as ComItemData).Value;
            }
        }

        /// <summary>
        /// 只保存当前标签，标签变化的数据
        /// </summary>
        private void SaveLabelChanges(LabelData labelData)
        {
            // A null label means none is selected, so nothing is saved.
            if (labelData != null)
            {
                LabelData changeLabel = GetChangeLabelData(labelData);
                this.frmMain.LabelProxy.Update(changeLabel);
            }
        }

        /// <summary>
        /// Writes the inputs onto the given label object itself and returns it, in the label's own
        /// storage conventions.
        /// </summary>
        private LabelData GetChangeLabelData(LabelData labelData)
        {
            // Like GetData, the size is swapped for 90 or 270 degrees, but rotation is not forced
            // to 0 in preview-label mode here.
            var rotationDegree = this.cmbReverseAngle.SelectedItem != null ? int.Parse((this.cmbReverseAngle.SelectedItem as ComItemData).Value) : 0;
            if (rotationDegree == 90 || rotationDegree == 270)
            {
                // The axes are swapped as in GetData, so the label stores the size after
                // rotation; SetLabel swaps it back.
                labelData.PaperData.PaperWidth = (int)this.txtPaperHeight.Value;
                labelData.PaperData.PaperHeight = (int)this.txtPaperWidth.Value;
            }
            else
            {
                labelData.PaperData.PaperWidth = (int)this.txtPaperWidth.Value;
                labelData.PaperData.PaperHeight = (int)this.txtPaperHeight.Value;
            }
            // Grid counts and spacing are truncated to whole numbers.
            labelData.PaperData.PageColCount = (int)this.txtLabelColCount.Value;
            labelData.PaperData.PageColSpan = (int)this.txtLabelColSpace.Value;
            labelData.PaperData.PageRowCount = (int)this.txtLabelRowCount.Value;
            labelData.PaperData.PageRowSpan = (int)this.txtLabelRowSpace.Value;
            // Margins go from mm back to scaled units, so 5 mm with PixelScale 4 stores 20;
            // SetLabel and labelControl_Select divide them again.
            labelData.PaperData.PaperMargin = new System.Windows.Forms.Padding()
            {
                Top = (int)this.txtPaperMarginTop.Value * labelData.PaperData.PixelScale,
                Left = (int)this.txtPaperMarginLeft.Value * labelData.PaperData.PixelScale,
                Right = (int)this.txtPaperMarginRight.Value * labelData.PaperData.PixelScale,
                Bottom = (int)this.txtPaperMarginBottom.Value * labelData.PaperData.PixelScale
            };
            // Rotation and barcode type are stored as list positions, which is why the combos'
            // item order must stay fixed.
            labelData.PaperData.PaperDegree = this.cmbReverseAngle.SelectedIndex;
            labelData.PaperData.PaperBarcodeType = this.cmbFormat.SelectedIndex;

            return labelData;
        }

        #region 标签模板创建

        /// <summary>
        /// Lists templates from the main window's DataList when it is set, otherwise from a query
        /// through the label proxy.
        /// </summary>
        private void initLabelModel()
        {
            IEnumerable<LabelData> _datalist = null;

            if (frmMain.DataList != null)
            {
                _datalist = frmMain.DataList;
            }
            else
            {
                LabelQuery labelQuery = new LabelQuery();
                // The query is limited to the login branch only when the label options apply per
                // branch.
                if (AppCache.LabelOptionData.IsApplyBranch)
                {
                    labelQuery.BranchId = AppCache.LoginData.BranchId;
                }
                SQLResult<List<LabelData>> result = frmMain.LabelProxy.Select(labelQuery);
                if (!String.IsNullOrEmpty(result.ErrMessage))
                {
                    // On a query error the whole control is hidden and no templates are listed.
                    Visible = false;
                    UIAssistorEx.ShowError(result);
                    return;
                }

                // The empty note appears only for an empty query result; an empty DataList or a
                // filter that leaves nothing just gives an empty panel.
                if (result.Data.Count == 0)
                {
                    lblEmptyNote.Visible = true;
                    return;
                }
                pLabel.VerticalScroll.Visible = false;
                _datalist = result.Data;
            }

            // Only label types 0 and 1 filter; any other type, such as -1, keeps every label.
            if (this.frmMain.LabelType == 0)
            {
                _datalist = _datalist.Where(x => x.PaperData.LabelType == this.frmMain.LabelType);
            }
            else if (this.frmMain.LabelType == 1)
            {
                _datalist = _datalist.Where(x => x.PaperData.LabelType == this.frmMain.LabelType);
            }
            int nextTop = 0;
            foreach (LabelData _data in _datalist)
            {
                // The caption shows the label's size in mm, and Tag and LabelId tie the control
                // back to its LabelData for selection and editing.
                LabelModelControl _control = new LabelModelControl(_data.LabelName, string.Format("宽{0}mm*高{1}mm", _data.PaperData.mmWidth, _data.PaperData.mmHeight), true);
                _control.Tag = _data;
                _control.LabelId = _data.LabelId;
                _control.Location = new Point(0, nextTop);
                _control.Edit_Click = new EventHandler(labelControl_Edit);
                _control.Select_Click = new EventHandler(labelControl_Select);
                _control.Width = pLabel.Width;
                // Dock Top makes the panel stack the controls itself, so layout replaces the
                // Location computed from nextTop.
                _control.Dock = DockStyle.Top;
                _control.IsShowBorder = true;
                nextTop += _control.Height;

                pLabel.Controls.Add(_control);
            }
        }

        /// <summary>
        /// Edits the template's label in the label designer; on OK the control takes the returned
        /// label and is selected as if clicked.
        /// </summary>
        private void labelControl_Edit(object sender, System.EventArgs e)
        {
            LabelModelControl _labelControl = (sender as LabelModelControl);
            LabelManage.FrmMain _dialog = new LabelManage.FrmMain();
            _dialog.Caller = "edit";
            _dialog.InitLabelData = (_labelControl.Tag as LabelData);
            _dialog.Proxy = this.frmMain.LabelProxy;
            _dialog.Tag = this.frmMain;
            _dialog.IsOnlyShowCloseButton = true;
            if (UIAssistorEx.ShowDialog(_dialog, this.ParentForm) == DialogResult.OK)
            {
                _labelControl.Tag = _dialog.Result;
                labelControl_Select(sender, null);
            }
        }

        private void labelControl_Select(object sender, EventArgs e)
        {
            // Selecting a template copies its label's stored settings into every input and then
            // previews.
            LabelData label = ((sender as LabelModelControl).Tag as LabelData);
            this.txtCurrentLabel.Text = label.LabelName;
            this.txtCurrentLabel.Tag = label;
            // Highlights the chosen template and clears the others, matched by LabelId.
            foreach (Control control in pLabel.Controls)
            {
                if (control is LabelModelControl)
                {
                    LabelModelControl lmc = control as LabelModelControl;
                    if (lmc.LabelId == label.LabelId)
                    {
                        lmc.LabelSelect();
                    }
                    else
                    {
                        lmc.LabelUnSelect();
                    }
                }
            }
            if (label.PaperData.ElementList != null)
            {
                foreach (DesignerElementConfig element in label.PaperData.ElementList)
                {
                    if (element.PresentType == DesignerElementPresentType.BarCode)
                    {
                        cmbFormat.Text = ((BarcodeFormat)element.DefaultBarCodeFormat).ToString();
                    }
                }
            }
            // With printer settings, the grid comes from them and the paper spans the whole grid,
            // computed as in ShowData; without them the paper is one label.
            if (_printData != null)
            {
                this.txtLabelRowCount.Value = _printData.Content.RowCount;
                this.txtLabelRowSpace.Value = _printData.Content.RowSpace;
                this.txtLabelColCount.Value = _printData.Content.ColCount;
                this.txtLabelColSpace.Value = _printData.Content.ColSpace;
                this.txtPaperWidth.Value = label.PaperData.mmWidth * this._printData.Content.ColCount +
                    (_printData.Content.ColCount - 1 >= 0 ? _printData.Content.ColCount - 1 : 0) * _printData.Content.ColSpace +
                    label.PaperData.PaperMargin.Left / label.PaperData.PixelScale +
                    label.PaperData.PaperMargin.Right / label.PaperData.PixelScale;

                this.txtPaperHeight.Value = label.PaperData.mmHeight * this._printData.Content.RowCount +
                    (_printData.Content.RowCount - 1 >= 0 ? _printData.Content.RowCount - 1 : 0) * _printData.Content.RowSpace +
                    label.PaperData.PaperMargin.Top / label.PaperData.PixelScale +
                    label.PaperData.PaperMargin.Bottom / label.PaperData.PixelScale;
            }
            else
            {
                this.txtPaperWidth.Value = label.PaperData.mmWidth;
                this.txtPaperHeight.Value = label.PaperData.mmHeight;
            }

            int paperMarginLeft = label.PaperData.PaperMargin.Left / label.PaperData.PixelScale;
            int paperMarginTop = label.PaperData.PaperMargin.Top / label.PaperData.PixelScale;
            int paperMarginRight = label.PaperData.PaperMargin.Right / label.PaperData.PixelScale;
            int paperMarginBottom = label.PaperData.PaperMargin.Bottom / label.PaperData.PixelScale;

            // Each margin is clamped to its input's Maximum, since a higher assignment throws.
            this.txtPaperMarginTop.Value = paperMarginTop > this.txtPaperMarginTop.Maximum ? this.txtPaperMarginTop.Maximum : paperMarginTop;
            this.txtPaperMarginBottom.Value = paperMarginBottom > this.txtPaperMarginBottom.Maximum ? this.txtPaperMarginBottom.Maximum : paperMarginBottom;
            this.txtPaperMarginLeft.Value = paperMarginLeft > this.txtPaperMarginLeft.Maximum ? this.txtPaperMarginLeft.Maximum : paperMarginLeft;
            this.txtPaperMarginRight.Value = paperMarginRight > this.txtPaperMarginRight.Maximum ? this.txtPaperMarginRight.Maximum : paperMarginRight;
            this.txtLabelOffsetX.Value = label.PaperData.PaperOffsetX;
            this.txtLabelOffsetY.Value = label.PaperData.PaperOffsetY;
            // PaperDegree and PaperBarcodeType are read back as list positions, with a barcode
            // type of 0 giving CODE_128 as in SetLabel.
            this.cmbReverseAngle.SelectedIndex = label.PaperData.PaperDegree;
            this.cmbFormat.SelectedIndex = label.PaperData.PaperBarcodeType == 0 ? 4 : label.PaperData.PaperBarcodeType;

            this.ResetTip();
            this.SetEnabled();
            // Through Preview, this also saves the inputs back onto the label via SaveLabelChanges
            // when not in preview-label mode.
            this.Preview();
        }

        #endregion


        /// <summary>
        /// 初始化打印机列表
        /// </summary>
        private void InitPrinter()
        {
            // Printer settings are filtered by the login's branch and tenant and by the main
            // window's label type.
            PrintSettingQuery _query = new PrintSettingQuery();
            _query.BranchId = AppCache.LoginData.BranchId;
            _query.TenantId = AppCache.LoginData.TenantId;
            _query.LabelType = frmMain.LabelType;
            SQLResult<List<PrintSettingData>> _result = new PrintSettingDao().Select(_query);
            if (!String.IsNullOrEmpty(_result.ErrMessage))
            {
                UIAssistorEx.ShowError(_result);
                return;
            }

            // The first result is used; with no results, _printData keeps whatever it held before.
            if (_result != null && _result.Data != null && _result.Data.Count > 0)
            {
                this._printData = _result.Data.First();
            }
        }
        #endregion
    }
}
