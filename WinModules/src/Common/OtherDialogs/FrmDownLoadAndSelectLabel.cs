/*
 * Lists the label templates stored locally for the logged-in branch and tenant as square cards,
 * three to a row, in an owner-drawn list view, and can pull templates down from the cloud. On
 * load, InitFace lays out the list and hides the download button when the main form forbids
 * downloads, then InitData queries the local store and BindData packs the results into rows.
 * Clicking a card hands its label to an AfterConfirm handler held by the main form and closes the
 * dialog. The download path goes from the cloud fetch to a chooser dialog, whose confirm handler
 * saves each picked template, updating or inserting it by matching against localLabels, and then
 * reloads the list.
 */
namespace WinModules.Common.OtherDialogs
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.Common;
    using Microsoft.WinControls.Base;
    using Microsoft.WinControls.Common;
    using Microsoft.WinControls.Default.Buttons;
    using Microsoft.WinControls.Default.DataGrid;
    using Microsoft.WinControls.Designers.CacheDao;
    using Microsoft.WinControls.Designers.CacheDao.Label;
    using WinModules.LabelBuilder.LabelManage;
    using Microsoft.WinControls.AppFace.Environment;

    public partial class FrmDownLoadAndSelectLabel : FlatMaskBase
    {
        /// <summary>
        /// Supplies the proxy used for every query, the download permission flag and the
        /// AfterConfirm handler that a card click calls.
        /// </summary>
        FrmMain frmMain;
        /// <summary>
        /// Filled only when a download returns a non-empty list, just before the chooser is built
        /// with this form as its argument.
        /// </summary>
        public List<LabelData> cloudLabels;
        /// <summary>
        /// Set by each successful InitData and kept unchanged when a query fails; Save matches
        /// picked templates against it.
        /// </summary>
        List<LabelData> localLabels;
        /// <summary>
        /// The card under the mouse; DrawSubItems paints the cell whose Tag equals it in the
        /// selection colour.
        /// </summary>
        private LabelData _mouseMoveLabel = null;

        public FrmDownLoadAndSelectLabel(FrmMain _frmMain)
        {
            InitializeComponent();
            this.frmMain = _frmMain;
        }
        private ImageList img = new ImageList();

        private Color _subItemBackColor = Color.FromArgb(242, 242, 242);

        private Color _subItemForeColor = Color.Black;

        private Color _subItemSelectColor = Color.LightGray;

        private Font _subItemNameFont = new Font(new FontFamily("宋体"), 12, FontStyle.Regular);
        private Font _subItemTimeFont = new Font(new FontFamily("宋体"), 12, FontStyle.Regular);

        private Font _subItemLabelSizeFont = new Font(new FontFamily("宋体"), 12, FontStyle.Regular);

        private int _subItemRecPadding = 12;

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            // A null result is reported as a failed fetch and an empty list as the store having no
            // cloud templates; only a non-empty list opens the chooser.
            var laData = frmMain.Proxy.GetLabelDataFromCloud();
            if (laData != null)
            {
                var list = laData as List<LabelData>;
                if (list.Count > 0)
                {
                    cloudLabels = list;
                    FrmChooseLabels frmList = new FrmChooseLabels(this);
                    frmList.Proxy = frmMain.Proxy;
                    frmList.Present = frmMain.Proxy.GetChooseLabelPresent().Data;
                    // When the user confirms in the chooser, frmList_afterConfirm receives the
                    // picked templates and saves them.
                    frmList.AfterConfirm += frmList_afterConfirm;
                    UIAssistor.ShowMaskDialog(this, frmList, PanelDockStyle.Fill, 0, 0, 0, 0);
                }
                else
                    MessageBox.Show("云端没有该门店的标签模板");
            }
            else
                MessageBox.Show("获取云端模板失败,请稍后重试");
        }

        public Label lblTitle;
        private ListView listviewLabels;

        private void InitFace()
        {
            InitListView();

            // For example, with the designer layout the list moves from Y 129 to the button's Y of
            // 65 and grows from 412 to 465 high, taking over the space the button leaves.
            if (!frmMain._IsCanDownLoadCloudLabel)
            {
                this.btnDownLoad.Visible = false;
                listviewLabels.Location = new Point(listviewLabels.Location.X, btnDownLoad.Location.Y);
                listviewLabels.Height = listviewLabels.Height + btnDownLoad.Height;
            }
        }

        private void InitData()
        {
            // An empty ErrMessage marks success; on any failure the rows shown and localLabels are
            // left as they were.
            var result = frmMain.Proxy.Select(new LabelQuery { BranchId = AppCache.LoginData.BranchId, TenantId = AppCache.LoginData.TenantId });
            if (result != null && string.IsNullOrEmpty(result.ErrMessage))
            {
                localLabels = result.Data;
                // Rows are bound sorted descending on UpdateTime, so the first card of the first
                // row has the greatest value.
                BindData(result.Data.OrderByDescending(x => x.UpdateTime).ToList());
            }
        }

        private void InitListView()
        {
            // The image list is assigned only to set the row height. With the designer width of
            // 756, each image is 252 × 252, so rows are about as tall as a column is wide and the
            // cards come out roughly square. An ImageList takes at most 256, which a list scaled up
            // past 768 would exceed, so the size is held there.
            img.ImageSize = new Size(Math.Min(256, listviewLabels.Width / 3), Math.Min(256, listviewLabels.Width / 3));
            listviewLabels.SmallImageList = img;
            listviewLabels.FullRowSelect = true;
            // With owner drawing on, each cell's appearance comes only from DrawSubItems, and the
            // empty header style keeps the three columns unlabelled.
            listviewLabels.OwnerDraw = true;
            listviewLabels.View = View.Details;
            listviewLabels.HeaderStyle = ColumnHeaderStyle.None;
            listviewLabels.DrawSubItem += DrawSubItems;
            // A click anywhere on a card picks that label.
            listviewLabels.MouseClick += ListViewClick;
            AddColumnHeader();
        }

        private void FrmDownLoadAndSelectLabel_Load(object sender, EventArgs e)
        {
            // Columns and owner drawing must be set up before InitData binds rows, otherwise the
            // rows would have no columns to draw into.
            InitFace();
            InitData();
        }

        public void DrawSubItems(object sender, DrawListViewSubItemEventArgs e)
        {
            // The Graphics belongs to the list view's paint, which goes on to draw the other cells
            // with it, so it is not disposed here.
            Graphics g = e.Graphics;
            {
                // Trailing cells of a partial last row carry a null Tag and are left unpainted.
                if (e.SubItem.Tag == null)
                    return;
                var item = e.SubItem.Tag as LabelData;
                var bgcolor = _subItemBackColor;
                if (_mouseMoveLabel != null && e.SubItem.Tag.Equals(_mouseMoveLabel))
                    bgcolor = _subItemSelectColor;
                string display = item.LabelName;
                string display2 = item.UpdateTime;
                // The card's middle line shows the paper width and height in millimetres.
                string display3 = string.Format("宽*高:{0}mm * {1}mm", item.PaperData.mmWidth, item.PaperData.mmHeight);

                Size displaySize = g.MeasureString(display, _subItemNameFont).ToSize();
                Size displaySize2 = g.MeasureString(display2, _subItemTimeFont).ToSize();
                Size displaySize3 = g.MeasureString(display3, _subItemLabelSizeFont).ToSize();

                Rectangle cellBounds = e.Bounds;
                // Shrinks the cell by 40 on every side, so a 252 by 252 cell becomes a 172 by 172
                // card.
                cellBounds.Inflate(new Size(-40, -40));
                // The name sits a third of the way down the spare height; a 20 high name on a 172
                // high card starts 50 below the card's top. The size line follows 12 below the
                // name and the time 12 below the size line.
                var cellBounds1 = new Rectangle(new Point(cellBounds.Left, cellBounds.Top + (cellBounds.Height - displaySize.Height) / 3), new Size(cellBounds.Width, displaySize.Height));
                var cellBounds3 = new Rectangle(new Point(cellBounds.Left, cellBounds1.Top + cellBounds1.Height + _subItemRecPadding), new Size(cellBounds.Width, displaySize3.Height));
                var cellBounds2 = new Rectangle(new Point(cellBounds.Left, cellBounds3.Top + cellBounds3.Height + _subItemRecPadding), new Size(cellBounds.Width, displaySize2.Height));
                using (SolidBrush backBrush = new SolidBrush(bgcolor), foreBrush = new SolidBrush(_subItemForeColor))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.FillRectangle(backBrush, cellBounds);

                    g.DrawString(display, _subItemNameFont, foreBrush, cellBounds1, format);
                    g.DrawString(display3, _subItemLabelSizeFont, foreBrush, cellBounds3, format);
                    g.DrawString(display2, _subItemTimeFont, foreBrush, cellBounds2, format);
                }
            }

        }

        /// <summary>
        /// Closes the dialog after a hit even when no AfterConfirm handler is attached; a click on
        /// empty space or a blank cell does nothing.
        /// </summary>
        private void ListViewClick(object sender, MouseEventArgs e)
        {
            object obj_ = GetSubItemByLocation(new Point(e.X, e.Y));
            if (obj_ == null)
                return;
            if ((obj_ as ListViewItem.ListViewSubItem).Tag == null)
                return;
            LabelData labelData = (obj_ as ListViewItem.ListViewSubItem).Tag as LabelData;
            if (frmMain.toolPanel.manager.frmList.AfterConfirm != null)
            {
                frmMain.toolPanel.manager.frmList.AfterConfirm(frmMain.toolPanel.manager.frmList, labelData);
            }
            this.Close();
        }

        private void ListViewMouseMove(object sender, MouseEventArgs e)
        {
            // Cleared first, so a move off every card drops the old highlight; the repaint asked
            // for here runs after the card under the mouse, if any, is recorded below.
            _mouseMoveLabel = null;
            listviewLabels.Invalidate();
            object obj_ = GetSubItemByLocation(new Point(e.X, e.Y));
            if (obj_ == null)
                return;
            if ((obj_ as ListViewItem.ListViewSubItem).Tag == null)
                return;
            LabelData item = (obj_ as ListViewItem.ListViewSubItem).Tag as LabelData;
            if (item != null)
            {
                // This card is the one the next repaint highlights.
                _mouseMoveLabel = item;
                (obj_ as ListViewItem.ListViewSubItem).Tag = item;
            }
        }

        /// <summary>
        /// Clears all rows first, so a reload replaces the list rather than adding to it; input
        /// that is not a list of labels leaves it empty.
        /// </summary>
        private void BindData(object _data)
        {
            listviewLabels.Items.Clear();
            var list = _data as List<LabelData>;
            if (list != null)
            {
                var orderList = new List<LabelData>();
                for (int i = 0; i < list.Count; i++)
                {
                    orderList.Add(list[i]);

                    // A row is emitted every third label and after the last one. For example,
                    // seven labels give rows of 3, 3 and 1, and the last row's second and third
                    // cells get a null Tag.
                    if (orderList.Count == 3 || i == list.Count - 1)
                    {
                        ListViewItem listviewItem = new ListViewItem();
                        // SubItems[0] is the item's own first cell, so the first label of a row
                        // always goes there.
                        listviewItem.SubItems[0].Tag = orderList[0];
                        listviewItem.SubItems.Add(new ListViewItem.ListViewSubItem { Tag = orderList.Count >= 2 ? orderList[1] : null });
                        listviewItem.SubItems.Add(new ListViewItem.ListViewSubItem { Tag = orderList.Count == 3 ? orderList[2] : null });
                        listviewLabels.Items.Add(listviewItem);
                        orderList.Clear();
                    }
                }

            }
        }

        private void AddColumnHeader()
        {
            // Each column takes a third of the list's width, 252 for the designer's 756, matching
            // the row height set by the image list.
            listviewLabels.Columns.Add(new ColumnHeader { Width = listviewLabels.Width / 3, Name = "Header1" });
            listviewLabels.Columns.Add(new ColumnHeader { Width = listviewLabels.Width / 3, Name = "Header2" });
            listviewLabels.Columns.Add(new ColumnHeader { Width = listviewLabels.Width / 3, Name = "Header3" });
        }

        private object objGetSubItem = new object();

        /// <summary>
        /// Hit-tests the row first and then the cell within it, returning null when the point is
        /// off every row or cell; callers cast the result back to a subitem.
        /// </summary>
        private object GetSubItemByLocation(Point location)
        {
            lock (objGetSubItem)
            {
                var listItem = listviewLabels.GetItemAt(location.X, location.Y);
                if (listItem == null)
                    return null;
                var subItem = listItem.GetSubItemAt(location.X, location.Y);
                if (subItem == null)
                    return null;
                return subItem;
            }
        }

        private void frmList_afterConfirm(object sender, object _data)
        {
            // A payload that is not a list of labels becomes null and is then ignored by
            // SaveAndReloadData.
            if (_data == null) return;
            SaveAndReloadData(_data as List<LabelData>);
        }

        private void SaveAndReloadData(List<LabelData> data)
        {
            if (data == null || data.Count == 0)
                return;
            // Save tells updates from inserts by the local list, which a failed InitData leaves unset.
            if (localLabels == null)
            {
                MessageBox.Show("获取本地模板失败,请稍后重试");
                return;
            }
            // The reload that follows the save refreshes localLabels too, so a later download
            // matches against the templates just stored.
            Save(data);
            ReloadData();
            MessageBox.Show("下载云端模板成功");
        }

        /// <summary>
        /// A template whose LabelId already appears among the local labels is updated; any other
        /// template is inserted as a new local copy. Matching uses the local list from the most
        /// recent InitData.
        /// </summary>
        private void Save(List<LabelData> data)
        {
            data.ForEach(x =>
            {
                // A new LabelDao is created for each template; LabelId decides between Update and
                // CloudLabelInsert.
                if (localLabels.Find(a => a.LabelId == x.LabelId) != null)
                    new LabelDao().Update(x, false);
                else
                    new LabelDao().CloudLabelInsert(x, true, false);
            });
        }

        /// <summary>
        /// Re-runs the same branch and tenant query, rebinding the rows and replacing localLabels
        /// when it succeeds.
        /// </summary>
        private void ReloadData()
        {
            InitData();
        }
    }
}
