/*
 * Copies label templates into the local store from a dialog. A background thread fetches the cloud
 * templates and builds four built-in recommended ones. Both sets are then pushed as JSON into one
 * local HTML page, hosted twice: one browser for price tags (LabelType 1) and one for plain labels
 * (LabelType 0). Page script calls back into the public Preview and Download methods, which look a
 * template up by id and either open a modal print preview or write it locally. Built-in layouts
 * are kept in 96-dpi pixels and converted to PaperData JSON in millimetres. Proxy and ItemProxy
 * must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Microsoft.AjaxJsonEx;
using Microsoft.Common;
using Microsoft.WinControls;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Default.Buttons;
using Microsoft.WinControls.Designers.CacheDao.Label;
using Microsoft.WinControls.Designers;
using WinModules.Common.AssistTool;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using Newtonsoft.Json;
using ZXing;
using ZXing.QrCode;
using ZXing.Common;
using ZXing.Common.ReedSolomon;
using Newtonsoft.Json.Linq;

namespace WinModules.LabelBuilder.LabelManage
{
    /// <summary>
    /// 标签模板管理类
    /// </summary>
    [ComVisible(true)]
    public partial class FrmDownLoadLabel : Form
    {
        /// <summary>
        /// Supplies the cloud templates, read on the loading thread, and the local existence check
        /// in Save, so it must be set before the form is shown.
        /// </summary>
        public LabelProxyBase Proxy { get; set; }
        /// <summary>
        /// Supplies the sample print data handed to the preview window in Preview.
        /// </summary>
        public PrintItemProxyBase ItemProxy { get; set; }
        /// <summary>
        /// Raised with null sender and arguments from the loading thread after the browsers are set
        /// up, so subscribers run off the UI thread.
        /// </summary>
        public EventHandler MenuStatistic;
        /// <summary>
        /// Holds the cloud result as an object, later read back as List&lt;LabelData&gt;; it is
        /// null until the loading thread assigns it.
        /// </summary>
        private object data;
        /// <summary>
        /// Holds the built-in templates of both types; each browser filters them by
        /// PaperData.LabelType.
        /// </summary>
        private List<LabelData> recommendData = null;//价签推荐数据
        /// <summary>
        /// A value of -1 shows both tabs, 1 only the price-tag tab and 0 only the label tab. Any
        /// other value keeps both buttons visible, but Load opens the label tab and clicks do not
        /// switch tabs.
        /// </summary>
        private int LabelType { get; set; }
        /// <summary>
        /// Animates the loading tip once a second until a page finishes loading.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Both browsers load this same page, whose scripts recommendLoad, shopLoad and
        /// registerClick are called by the form.
        /// </summary>
        private string url = AppDomain.CurrentDomain.BaseDirectory + "DownLoadHtml\\LabelDownload.html";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel headPanel;
        private System.Windows.Forms.Panel bodyPanel;
        private System.Windows.Forms.Label lbTitle;
        private ButtonEx btnLabel;
        private ButtonEx btnPriceTag;
        private System.Windows.Forms.WebBrowser wbLabel;
        private System.Windows.Forms.WebBrowser wbPriceTag;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.Label lblLoadTips;

        #region 控件构造、事件
        /// <summary>
        /// In single-type mode the other tab button is hidden and the remaining one is centred
        /// horizontally. For example, a 600-wide form with a 120-wide button puts it at x 240.
        /// </summary>
        public FrmDownLoadLabel(int labelType = -1)
        {
            InitializeComponent();
            LabelType = labelType;
            if (this.LabelType == 1)
            {
                this.btnLabel.ForeColor = Color.Black;
                this.btnLabel.FocusBackColor = Color.White;
                this.btnLabel.FocusBorderColor = Color.FromArgb(12, 114, 248);
                this.btnLabel.FocusForeColor = Color.Black;


                this.btnPriceTag.ForeColor = Color.White;

                this.btnLabel.Visible = false;
                this.btnPriceTag.Location = new System.Drawing.Point((this.Width - this.btnPriceTag.Width) / 2, this.btnPriceTag.Location.Y);
            }
            else if (this.LabelType == 0)
            {
                this.btnPriceTag.ForeColor = Color.Black;
                this.btnPriceTag.FocusBackColor = Color.White;
                this.btnPriceTag.FocusBorderColor = Color.FromArgb(12, 114, 248);
                this.btnPriceTag.FocusForeColor = Color.Black;


                this.btnLabel.ForeColor = Color.White;

                this.btnPriceTag.Visible = false;
                this.btnLabel.Location = new System.Drawing.Point((this.Width - this.btnLabel.Width) / 2, this.btnLabel.Location.Y);
            }
        }

        /// <summary>
        /// Switching only happens in the two-tab mode; in single-type mode the one visible tab
        /// stays.
        /// </summary>
        private void btnPriceTag_Click(object sender, EventArgs e)
        {
            if (this.LabelType != -1)
            {
                return;
            }
            TabActive(this.btnPriceTag, this.wbPriceTag);
            TabUnActive(this.btnLabel, this.wbLabel);
        }

        private void btnLabel_Click(object sender, EventArgs e)
        {
            if (this.LabelType != -1)
            {
                return;
            }
            TabActive(this.btnLabel, this.wbLabel);
            TabUnActive(this.btnPriceTag, this.wbPriceTag);
        }

        /// <summary>
        /// The selected tab gets a blue button with white text, and its browser is shown;
        /// TabUnActive reverses both.
        /// </summary>
        private void TabActive(ButtonEx btn, WebBrowser p)
        {
            btn.BackColor = Color.FromArgb(12, 114, 248);
            btn.ForeColor = Color.White;
            p.Visible = true;
        }

        private void TabUnActive(ButtonEx btn, WebBrowser p)
        {
            btn.BackColor = Color.White;
            btn.ForeColor = Color.Black;
            p.Visible = false;
        }

        /// <summary>
        /// DocumentCompleted is hooked before any Url is set, so no completion can be missed. The
        /// slow cloud call runs on its own thread while the tab selection below happens at once.
        /// </summary>
        private void FrmDownLoadLabel_Load(object sender, EventArgs e)
        {
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.Timer_Tick);
            this.timer.Enabled = true;
            this.wbPriceTag.DocumentCompleted += this.WbPriceTag_DocumentCompleted;
            this.wbLabel.DocumentCompleted += this.WbLabel_DocumentCompleted;
            new System.Threading.Thread(() =>
            {
                // Both lists are filled before the browsers are given a Url, so the
                // DocumentCompleted handlers find them already set.
                this.data = this.Proxy.GetLabelDataFromCloud();
                this.recommendData = this.GetRecommendLabel();
                // The browsers belong to the UI thread, so they are set up there.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.InitWebBrowser(this.wbPriceTag);
                    this.InitWebBrowser(this.wbLabel);
                }));
                this.MenuStatistic?.Invoke(null, null);
            }).Start();

            // Price tags are the default tab when both tabs are shown.
            if (this.LabelType == -1 || this.LabelType == 1)
            {
                this.TabActive(this.btnPriceTag, this.wbPriceTag);
                this.TabUnActive(this.btnLabel, this.wbLabel);
            }
            else
            {
                this.TabActive(this.btnLabel, this.wbLabel);
                this.TabUnActive(this.btnPriceTag, this.wbPriceTag);
            }
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread; the Invoke branch applies the same step
        /// from any other thread.
        /// </summary>
        private void Timer_Tick(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // Once the text reaches 12 characters it is reset to the 10-character base
                    // with one dot. With that base it cycles through one, two and three dots.
                    if (this.lblLoadTips.Text.Length >= 12)
                    {
                        this.lblLoadTips.Text = "正在加载中，请稍后.";
                        return;
                    }
                    this.lblLoadTips.Text += ".";
                }));
                return;
            }

            if (this.lblLoadTips.Text.Length >= 12)
            {
                this.lblLoadTips.Text = "正在加载中，请稍后.";
                return;
            }
            this.lblLoadTips.Text += ".";
        }

        /// <summary>
        /// Dropped files, the context menu and browser shortcuts are turned off, and script errors
        /// are suppressed. ObjectForScripting exposes this form's public members, such as Preview
        /// and Download, to page script as window.external, which relies on the class being
        /// ComVisible. Setting Url last starts the navigation that ends in DocumentCompleted.
        /// </summary>
        private void InitWebBrowser(WebBrowser wb)
        {
            wb.AllowWebBrowserDrop = false;
            wb.IsWebBrowserContextMenuEnabled = false;
            wb.WebBrowserShortcutsEnabled = false;
            wb.ScriptErrorsSuppressed = true;
            wb.ObjectForScripting = this;
            wb.Url = new Uri(this.url);
        }

        /// <summary>
        /// Feeds price-tag templates (LabelType 1) to the page as JSON arrays, recommended ones
        /// through recommendLoad and cloud ones through shopLoad. registerClick is called only
        /// after both lists are passed. Null cloud data becomes an empty list.
        /// </summary>
        private void WbPriceTag_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.data != null || this.recommendData != null)
            {
                List<LabelData> shop = this.data != null ? this.data as List<LabelData> : new List<LabelData>();
                var recommend = this.recommendData.Where(x => x.PaperData.LabelType == 1);
                this.wbPriceTag.Document.InvokeScript("recommendLoad", new object[] { JsonConvert.SerializeObject(recommend) });
                shop = shop.Where(x => x.PaperData.LabelType == 1).ToList();
                this.wbPriceTag.Document.InvokeScript("shopLoad", new object[] { JsonConvert.SerializeObject(shop) });
            }
            this.wbPriceTag.Document.InvokeScript("registerClick");

            // Whichever browser finishes first hides the tip and disposes the timer. The field
            // stays non-null, so the other handler repeats these steps.
            if (this.timer != null)
            {
                this.lblLoadTips.Visible = false;
                this.timer.Enabled = false;
                this.timer.Dispose();
            }
        }

        /// <summary>
        /// Does the same for plain labels (LabelType 0) in the label browser.
        /// </summary>
        private void WbLabel_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.data != null || this.recommendData != null)
            {
                List<LabelData> shop = this.data != null ? this.data as List<LabelData> : new List<LabelData>();
                var recommend = this.recommendData.Where(x => x.PaperData.LabelType == 0);
                this.wbLabel.Document.InvokeScript("recommendLoad", new object[] { JsonConvert.SerializeObject(recommend) });
                shop = shop.Where(x => x.PaperData.LabelType == 0).ToList();
                this.wbLabel.Document.InvokeScript("shopLoad", new object[] { JsonConvert.SerializeObject(shop) });
            }
            this.wbLabel.Document.InvokeScript("registerClick");

            if (this.timer != null)
            {
                this.lblLoadTips.Visible = false;
                this.timer.Enabled = false;
                this.timer.Dispose();
            }
        }

        /// <summary>
        /// Recommended templates are searched first, so a cloud template sharing an id is reached
        /// only when no built-in one has it. The match opens in a modal print preview owned by this
        /// form, showing only its close button.
        /// </summary>
        public void Preview(long id)
        {
            LabelData label = this.recommendData.Where(x => x.LabelId == id).FirstOrDefault();
            if (label == null) label = (this.data != null ? this.data as List<LabelData> : new List<LabelData>()).Where(x => x.LabelId == id).FirstOrDefault();
            UIAssistorEx.ShowDialog(new PrintBrowser.FrmMain(label.PaperData.LabelType)
            {
                LabelProxy = this.Proxy,
                PrintList = this.ItemProxy.GetPreviewData(),
                IsOnlyShowCloseButton = true,
                PreviewLabelId = label.LabelId,
                DataList = new List<LabelData>() { label }
            }, this);
        }

        /// <summary>
        /// Uses the same lookup as Preview: built-in templates first, then cloud ones. The match is
        /// saved as a one-item list.
        /// </summary>
        public void Download(long id)
        {
            LabelData label = this.recommendData.Where(x => x.LabelId == id).FirstOrDefault();
            if (label == null) label = (this.data != null ? this.data as List<LabelData> : new List<LabelData>()).Where(x => x.LabelId == id).FirstOrDefault();
            this.SaveAndReloadData(new List<LabelData>() { label });
        }

        /// <summary>
        /// Returns without a message on a null or empty list; otherwise the success message appears
        /// after Save has written every item.
        /// </summary>
        private void SaveAndReloadData(List<LabelData> data)
        {
            if (data == null || data.Count == 0) return;
            this.Save(data);
            MessageBox.Show("下载云端模板成功");
        }

        /// <summary>
        /// Each template is looked up in the local store by the logged-in branch, tenant and label
        /// id. If it exists, Yes updates the stored copy and No inserts it as another template; if
        /// not, it is inserted. The two inserts differ only in their last argument.
        /// </summary>
        private void Save(List<LabelData> data)
        {
            data.ForEach(x =>
            {
                var query = this.Proxy.Select(new LabelQuery()
                {
                    BranchId = AppCache.LoginData.BranchId,
                    TenantId = AppCache.LoginData.TenantId,
                    LabelId = x.LabelId,
                });
                if (query.Data != null && query.Data.Count > 0)
                {
                    if (MessageBox.Show("当前模板已存在，是否覆盖？\n是则覆盖原有模板，否则新增模板", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        new LabelDao().Update(x, false);
                    }
                    else
                    {
                        new LabelDao().CloudLabelInsert(x, true, true);
                    }
                }
                else
                {
                    new LabelDao().CloudLabelInsert(x, true, false);
                }
            });
        }

        /// <summary>
        /// 荐标签
        /// </summary>
        /// <returns></returns>
        private List<LabelData> GetRecommendLabel()
        {
            // The column names and types match LabelData, so ConvertTableToList can map each row
            // to an object; it turns the PaperData JSON into a PaperData.
            var dt = new System.Data.DataTable()
            {
                Columns =
                {
                //基础字段
                {"LabelId",typeof(long)},
                {"LabelName",typeof(string)},
                {"PaperData",typeof(string)},

                {"CreatorId",typeof(long)},
                {"CreatorName",typeof(string)},
                {"CreateTime",typeof(string)},

                {"UpdatorId",typeof(long)},
                {"UpdatorName",typeof(string)},
                {"UpdateTime",typeof(string)},
                }
            };
            #region
            // Every row is stamped with the current time and creator and updater id 1. LabelId is
            // written as a string into the long column, which the DataTable converts. Three rows
            // are price tags and one is a barcode label, set by the labelType inside each layout.
            var row = dt.NewRow();
            row["LabelId"] = "99972290000001";
            row["LabelName"] = "价签标签1";
            // The built-in layout is turned into the JSON of a PaperData.
            row["PaperData"] = ToPaperData(content1);
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["LabelId"] = "99972290000002";
            row["LabelName"] = "价签标签2";
            row["PaperData"] = ToPaperData(content2);
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["LabelId"] = "99972290000003";
            row["LabelName"] = "价签标签3";
            row["PaperData"] = ToPaperData(content3);
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["LabelId"] = "99972290000004";
            row["LabelName"] = "条码标签1";
            row["PaperData"] = ToPaperData(content4);
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["CreatorId"] = row["UpdatorId"] = 1;
            row["CreatorName"] = row["UpdatorName"] = "官方推荐";
            dt.Rows.Add(row);
            #endregion            
            // Produces one LabelData per row, in the order the rows were added.
            return Table.ConvertTableToList<LabelData>(dt);
        }

        /// <summary>
        /// A built-in layout (single-quoted JSON; panels is a JSON text of text, image, qrcode and
        /// barcode panels in pixels of 96 dpi, size the label size in the same pixels) as the JSON
        /// of a PaperData. Images come first so that the texts are drawn over them; a text is made
        /// as large as its fontSize (in pixels) allows while it fits its box when autoAdjust is set.
        /// The barcode and the QR code show the item's code (商品条码); the barcode keeps its codeType
        /// when that can encode the layout's own code, else it is CODE_128.
        /// </summary>
        private static string ToPaperData(string _content)
        {
            JObject layout = JObject.Parse(_content);
            PaperData paper = new PaperData();
            // Pixels become millimetres by ×25.4/96, then PixelScale gives element units. For
            // example, a left of 38.89 px is about 10.29 mm before scaling.
            float scale = paper.PixelScale * 25.4f / 96f;
            paper.LabelType = (int)layout["labelType"];
            // Rounded to whole millimetres: 330 px becomes 87.31, so 87 mm. Likewise 150×220 gives
            // 40×58, and 130×100 gives 34×26.
            paper.mmWidth = (int)Math.Round((float)layout["size"]["width"] * 25.4f / 96f);
            paper.mmHeight = (int)Math.Round((float)layout["size"]["height"] * 25.4f / 96f);
            JArray panels = JArray.Parse(((string)layout["panels"]).Replace("\\", "\\\\"));
            // OrderBy is stable, so the non-image panels keep their original order after the
            // images.
            foreach (JObject panel in panels.OrderBy(x => (string)x["panelType"] == "image" ? 0 : 1))
            {
                DesignerElementConfig element = new DesignerElementConfig()
                {
                    X = (int)Math.Round((float)panel["left"] * scale),
                    Y = (int)Math.Round((float)panel["top"] * scale),
                    Width = (int)Math.Round((float)panel["width"] * scale),
                    Height = (int)Math.Round((float)panel["height"] * scale)
                };
                switch ((string)panel["panelType"])
                {
                    case "text":
                        element.ElementType = DesignerElementType.Label;
                        element.Text = (string)panel["text"];
                        element.FontName = (string)panel["fontFamily"];
                        element.FontBold = (bool)panel["bold"];
                        // Only center and right are recognised; any other value, including a
                        // missing one, aligns left.
                        element.TextAlign = (string)panel["textAlign"] == "center" ? HorizontalAlignment.Center
                            : (string)panel["textAlign"] == "right" ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                        // Pixels are converted to points by ×72/96, so fontSize 64 becomes 48 pt
                        // and 24 becomes 18 pt.
                        element.FontSize = (float)panel["fontSize"] * 72f / 96f;
                        // Shrinks the font in 0.5 pt steps until the text fits or the size is no
                        // longer above 1. From 48 pt that is at most 94 steps, ending at 1.0.
                        // Without autoAdjust the size is kept.
                        while ((bool)panel["autoAdjust"] && element.FontSize > 1 && !FitsBox(element, paper.PixelScale))
                        {
                            element.FontSize -= 0.5f;
                        }
                        break;
                    case "image":
                        element.ElementType = DesignerElementType.Picture;
                        // The path is resolved from the application's base directory with the
                        // platform separator. A missing file leaves the picture without image
                        // data, but the element is still added.
                        string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ((string)panel["path"]).Replace('\\', System.IO.Path.DirectorySeparatorChar));
                        if (System.IO.File.Exists(file))
                        {
                            element.ImageData = Convert.ToBase64String(System.IO.File.ReadAllBytes(file));
                        }
                        break;
                    // Covers qrcode, barcode and any other panel type, each bound to the item code
                    // field.
                    default:
                        element.ElementType = DesignerElementType.LabelField;
                        element.FieldName = "ItemCode";
                        element.Text = "商品条码";
                        element.PresentType = (string)panel["panelType"] == "qrcode" ? DesignerElementPresentType.QrCode : DesignerElementPresentType.Barcode;
                        if (element.PresentType == DesignerElementPresentType.Barcode)
                        {
                            BarcodeFormat format;
                            // codeType must match a BarcodeFormat name exactly. A trial encode of
                            // the layout's code at size 0 keeps the format only if it succeeds.
                            // For example, ITF encodes only digit pairs, so A5483991311233Y fails
                            // and CODE_128 stays.
                            element.DefaultBarCodeFormat = (int)BarcodeFormat.CODE_128;
                            if (Enum.TryParse((string)panel["codeType"], out format))
                            {
                                try
                                {
                                    new MultiFormatWriter().encode((string)panel["code"], format, 0, 0);
                                    element.DefaultBarCodeFormat = (int)format;
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        break;
                }
                paper.ElementList.Add(element);
            }
            // The serialized PaperData becomes the PaperData column value in GetRecommendLabel.
            return JsonTool.Serialize(paper);
        }

        /// <summary>
        /// 文本在其框内放得下（可换行）
        /// </summary>
        private static bool FitsBox(DesignerElementConfig _element, int _pixelScale)
        {
            Size size = LabelPainter.MeasureText(_element, _pixelScale, null, _element.Width);
            // The measure wraps at the box width. The width check allows 2 extra units before the
            // text counts as not fitting.
            return size.Height <= _element.Height && size.Width <= _element.Width + 2;
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown as a dialog.
        /// </summary>
        private void FrmDownLoadLabel_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region 面板事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Point.Empty means no drag is in progress. A press exactly at the panel's origin (0,0)
        /// also reads as Empty and starts no drag.
        /// </summary>
        private System.Drawing.Point m_initPoint = new System.Drawing.Point();
        /// <summary>
        /// The panel moves with the form, so the pointer's offset from the press point is the step
        /// to apply. For example, pressed at (10,5) and moved to (14,5), the form shifts 4 right
        /// and the pointer is back at (10,5) in the panel.
        /// </summary>
        private void headPanel_MouseMove(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.m_initPoint != System.Drawing.Point.Empty)
            {
                int _x = e.X - this.m_initPoint.X;
                int _y = e.Y - this.m_initPoint.Y;
                Top += _y;
                Left += _x;
            }
        }

        private void headPanel_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_initPoint = new System.Drawing.Point(e.X, e.Y);
        }


        private void headPanel_MouseUp(object sender, MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.m_initPoint = System.Drawing.Point.Empty;
        }

        #endregion

        #region 测试

        private void FrmDownLoadLabel_Activated(object sender, EventArgs e)
        {
            this.bodyPanel.Focus();
        }

        /// <summary>
        /// Escape pressed while a browser has focus also cancels, like in KeyUp.
        /// </summary>
        private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// The built-in layouts are single-quoted JSON whose panels value is a double-quoted JSON
        /// text. The first three are price tags (labelType 1) and the fourth a plain label
        /// (labelType 0). Only the fields that ToPaperData reads affect the result.
        /// </summary>
        private static string content1 = @"
        {'async':true,'id':'download_label1','path':null,'createtime':null,'label_name':'价签标签1','label_id':99972290000001,
        'panels':'[{""panelType"": ""text"", ""left"": 38.88888888888889, ""top"": 7.91666956111698, ""width"": 244.4444874162707, ""height"": 55,
        ""text"": ""0个假货仅线上1/5"",""fontSize"": 64, ""bold"": true, ""fontFamily"": ""黑体"",
        ""selectFontFamily"": null, ""textAlign"": ""left"",""autoAdjust"": true, ""verticalCenter"": false,
        ""nameViewEnable"": true, ""writeoffKey"": null},
        {""panelType"": ""text"", ""left"": 38.88888888888889, ""top"": 72.91666956111696, ""width"": 312.6390829755029,
        ""height"": 108.57142300265243, ""text"": ""联名合作款 示例品牌 个性黑灰撞色 雕刻绿超柔软底 日常百搭 随机发号"",
        ""fontSize"": 24, ""bold"": false, ""fontFamily"": ""宋体"", ""selectFontFamily"": null, ""textAlign"": ""left"",
        ""autoAdjust"": true, ""verticalCenter"": false, ""nameViewEnable"": true, ""writeoffKey"": null},
        {""panelType"": ""image"", ""left"": 2.2717288688300397, ""top"": 2.219745696830472, ""width"": 254.02123747768546, ""height"": 257.4516350735099,
        ""path"": ""download\\Images\\99972290000001.png""}]',
        'size':{'level':0,'width':330.0,'height':330.0},'labelType':1}";


        private static string content2 = @"
        {'async':true,'id':'download_label2','path':null,'createtime':null,'label_name':'价签标签2','label_id':99972290000002,
        'panels':'[{""panelType"": ""text"", ""left"": 84.7552110680144, ""top"": 1.7724458535611538, ""width"": 250.5023089293859,
        ""height"": 57.14285653387824, ""text"": ""特卖价：可用3点优惠券"", ""fontSize"": 26, ""bold"": true, ""fontFamily"": ""微软雅黑"",
        ""selectFontFamily"": null, ""textAlign"": ""left"", ""autoAdjust"": true, ""verticalCenter"": false,
        ""nameViewEnable"": true, ""writeoffKey"": null},
        {""panelType"": ""text"", ""left"": 91.35353012385532, ""top"": 97.20127004086119, ""width"": 242.93274670141588,
        ""height"": 76.19047412914589, ""text"": ""聚划算 示例品牌 金色烤漆新品手机壳 高品质磨砂硬壳耐摔防摔简约个性潮流"",
        ""fontSize"": 14, ""bold"": false, ""fontFamily"": ""宋体"", ""selectFontFamily"": null, ""textAlign"": ""left"",
        ""autoAdjust"": true, ""verticalCenter"": false, ""nameViewEnable"": true, ""writeoffKey"": null},
        {""panelType"": ""qrcode"", ""left"": 163.21148337956123, ""top"": 205.43154042053186, ""width"":107.99999999999997 , ""height"": 108.06538241405972,
        ""errorCorrectionLevel"": ""M"", ""drawQuietZones"": false, ""margin"": 0},{""panelType"": ""text"", ""left"": 91.35353012385532, ""top"": 205.4315404205318, ""width"": 61.89414766443478,
        ""height"": 88.88889076802757, ""text"": ""扫码购"", ""fontSize"": 14, ""bold"": false, ""fontFamily"": ""宋体"", ""selectFontFamily"": null,
        ""textAlign"": ""left"", ""autoAdjust"": true, ""verticalCenter"": false, ""nameViewEnable"": true, ""writeoffKey"": null},
        {""panelType"": ""image"", ""left"": 3.0243981480252134, ""top"": 4.530027536171487, ""width"": 292.32634462212824, ""height"": 311.87850813068014,
        ""path"": ""download\\Images\\99972290000002.jpg""}]','size':{'level':0,'width':330.0,'height':330.0},'labelType':1}";


        private static string content3 = @"{'async':true,'id':'download_label3','path':null,'createtime':null,'label_name':'价签标签3',
        'label_id':99972290000003,'panels':'[{""panelType"": ""text"", ""left"": 1.3316966066437735, ""top"": 29.167136002648593, ""width"": 133.33333432674408,
        ""height"": 68.57142759859566, ""text"": ""0个假货仅线上1/5"", ""fontSize"": 35, ""bold"": true, ""fontFamily"": ""微软雅黑"",
        ""selectFontFamily"": null, ""textAlign"": ""left"", ""autoAdjust"": true, ""verticalCenter"": false, ""nameViewEnable"": true,
        ""writeoffKey"": null},{""panelType"": ""text"", ""left"": 2.503399727320671, ""top"": 196.22517538430483, ""width"": 140.45622695237558,
        ""height"": 116.19047128066554, ""text"": ""联名合作款 示例品牌 个性黑灰撞色 雕刻绿超柔软底 日常百搭 随机发号"", ""fontSize"": 12,
        ""bold"": false, ""fontFamily"": ""宋体"", ""selectFontFamily"": null, ""textAlign"": ""left"", ""autoAdjust"": true,
        ""verticalCenter"": false, ""nameViewEnable"": true, ""writeoffKey"": null},{""panelType"": ""image"", ""left"": 4.802888612188689,
        ""top"": 44.44478950906478, ""width"": 131.16958677553642, ""height"": 155.50458437256017, ""path"": ""download\\Images\\99972290000003.png""}]',
        'size':{'level':0,'width':150.0,'height':220.0},'labelType':1}";


        private static string content4 = @"{'async':true,'id':'download_label4','path':null,'createtime':null,'label_name':'条码标签1','label_id':99972290000004,
        'panels':'[{""panelType"": ""text"", ""left"": 16.8203653508111, ""top"": 47.38599551392443, ""width"": 79.8558320742683,
        ""height"": 36.19047179489665, ""text"": ""￥4.23"", ""fontSize"": 18, ""bold"": true, ""fontFamily"": ""楷体"", ""selectFontFamily"": null,
        ""textAlign"": ""left"", ""autoAdjust"": true, ""verticalCenter"": false, ""nameViewEnable"": true, ""writeoffKey"": null},
        {""panelType"": ""text"", ""left"": 13.392593769020361, ""top"": 75.86294978120242, ""width"": 99.34568836804531, ""height"": 76.19047412914589,
        ""text"": ""聚划算 示例品牌 金色烤漆新品手机壳 高品质磨砂硬壳耐摔防..."", ""fontSize"": 8, ""bold"": false, ""fontFamily"": ""微软雅黑"", ""selectFontFamily"": null,
        ""textAlign"": ""left"", ""autoAdjust"": true, ""verticalCenter"": false, ""nameViewEnable"": true, ""writeoffKey"": null},
        {""panelType"": ""barcode"", ""left"": 21.40631079230336, ""top"": 13.95259570558138, ""width"": 93.75656765888375, ""height"": 36.87087013178971,
        ""code"": ""A5483991311233Y"", ""width_value"": 1, ""height_value"": 100, ""codeType"": ""ITF""}]','size':
        {'level':0,'width':130.0,'height':100.0},'labelType':0}";
        #endregion
    }
}
