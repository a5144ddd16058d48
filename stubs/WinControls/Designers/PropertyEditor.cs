// Stand-in for the maker's WinControls framework: the property panel of the label designer.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.WinControls.Designers.Common
{
    /// <summary>
    /// 元素属性编辑：一个元素或纸面的属性表
    /// </summary>
    public class PropertyEditor : UserControl
    {
        public PropertyGrid property;

        public PropertyEditor()
        {
            property = new PropertyGrid();
            property.Dock = DockStyle.Fill;
            property.HelpVisible = true;
            property.PropertyValueChanged += property_valueChanged;
            Controls.Add(property);
        }

        /// <summary>
        /// 用户修改了属性值后调用
        /// </summary>
        public EventHandler PropertyChanged { get; set; }

        /// <summary>
        /// 属性表正在接收输入（此时方向键不交给设计器）
        /// </summary>
        public bool IsProcessing
        {
            get { return property.ContainsFocus; }
        }

        /// <summary>
        /// 显示选中对象：一个元素的列表显示该元素，其他对象（纸面数据）原样显示。_isNew 为模板是否未保存
        /// </summary>
        public void RefreshData(object _object, bool _isNew)
        {
            IList<DesignerElementBase> list = _object as IList<DesignerElementBase>;
            object selected = list != null ? (list.Count == 1 ? list[0].Config : null) : _object;
            if (selected == property.SelectedObject)
            {
                // the same object moved or resized: Mono's grid does not re-read it when it is assigned again
                property.Refresh();
            }
            else
            {
                property.SelectedObject = selected;
            }
        }

        private void property_valueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, EventArgs.Empty);
            }
        }
    }
}
