// Stand-in for the maker's WinControls framework: the label element configs and their kinds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Microsoft.WinControls.Designers.CacheDao.Label
{
    /// <summary>
    /// 元素类别：名称须与编辑器工具按钮名（去掉 tbb）一致
    /// </summary>
    public enum DesignerElementType
    {
        Label = 0,
        CurrentTime = 1,
        Picture = 2,
        LabelField = 3
    }

    /// <summary>
    /// 元素的展现方式
    /// </summary>
    public enum DesignerElementPresentType
    {
        Text = 0,
        Barcode = 1,
        BarCode = Barcode,
        QrCode = 2
    }

    /// <summary>
    /// 字段列表的一项：拖到标签上即成为数据字段元素
    /// </summary>
    [Serializable]
    public class FieldElementConfigData
    {
        public DesignerElementType DesignerType { get; set; }

        public string DisplayName { get; set; }

        public string FieldName { get; set; }

        public DesignerElementPresentType PresentType { get; set; }

        public bool AutoSize { get; set; }
    }

    /// <summary>
    /// 标签上的一个元素：位置与尺寸以纸面像素计（PaperData.PixelScale 像素/毫米），字号以磅计。
    /// 属性表只列出其类别与展现方式用得到的属性
    /// </summary>
    [Serializable]
    public class DesignerElementConfig : ICustomTypeDescriptor
    {
        public DesignerElementConfig()
        {
            Width = 100;
            Height = 24;
            FontName = "微软雅黑";
            FontSize = 9;
            ForeColor = Color.Black;
            DateFormat = "yyyy-MM-dd HH:mm:ss";
        }

        [Category("元素"), DisplayName("类别"), ReadOnly(true)]
        public DesignerElementType ElementType { get; set; }

        [Category("元素"), DisplayName("展现方式"), RefreshProperties(RefreshProperties.All)]
        public DesignerElementPresentType PresentType { get; set; }

        [Category("元素"), DisplayName("文本"), Description("固定文本、固定条码内容；数据字段为设计时显示的名称")]
        public string Text { get; set; }

        [Category("元素"), DisplayName("数据字段"), ReadOnly(true)]
        public string FieldName { get; set; }

        [Category("元素"), DisplayName("时间格式")]
        public string DateFormat { get; set; }

        [Category("位置"), DisplayName("X")]
        public int X { get; set; }

        [Category("位置"), DisplayName("Y")]
        public int Y { get; set; }

        [Category("位置"), DisplayName("宽度")]
        public int Width { get; set; }

        [Category("位置"), DisplayName("高度")]
        public int Height { get; set; }

        [Category("位置"), DisplayName("自动大小")]
        public bool AutoSize { get; set; }

        [Category("字体"), DisplayName("字体名称")]
        public string FontName { get; set; }

        [Category("字体"), DisplayName("字号(磅)")]
        public float FontSize { get; set; }

        [Category("字体"), DisplayName("粗体")]
        public bool FontBold { get; set; }

        [Category("字体"), DisplayName("颜色")]
        public Color ForeColor { get; set; }

        [Category("字体"), DisplayName("对齐")]
        public HorizontalAlignment TextAlign { get; set; }

        /// <summary>
        /// 条码格式（ZXing BarcodeFormat 的值）
        /// </summary>
        [Browsable(false)]
        public int DefaultBarCodeFormat { get; set; }

        /// <summary>
        /// 属性表中的条码格式
        /// </summary>
        [JsonIgnore, Category("条码"), DisplayName("条码格式")]
        public ZXing.BarcodeFormat BarCodeFormat
        {
            get { return (ZXing.BarcodeFormat)DefaultBarCodeFormat; }
            set { DefaultBarCodeFormat = (int)value; }
        }

        /// <summary>
        /// 打印时指定的条码格式（ZXing BarcodeFormat 的值），0 为不指定
        /// </summary>
        [Browsable(false)]
        public int ApplyBarCodeFormat { get; set; }

        /// <summary>
        /// 图片（Base64）
        /// </summary>
        [Browsable(false)]
        public string ImageData { get; set; }

        [NonSerialized]
        private Image m_image;

        [NonSerialized]
        private string m_imageOf;

        /// <summary>
        /// 图片元素的图像，存于 ImageData
        /// </summary>
        [JsonIgnore, Category("元素"), DisplayName("图片")]
        public Image Picture
        {
            get
            {
                if (string.IsNullOrEmpty(ImageData))
                {
                    return null;
                }
                if (m_image == null || !ReferenceEquals(m_imageOf, ImageData))
                {
                    m_image = Image.FromStream(new MemoryStream(Convert.FromBase64String(ImageData)));
                    m_imageOf = ImageData;
                }
                return m_image;
            }
            set
            {
                ImageData = value == null ? null : ImageToBase64(value);
                m_image = null;
            }
        }

        #region 属性表

        /// <summary>
        /// 各类别用不到的属性
        /// </summary>
        private IEnumerable<string> HiddenProperties()
        {
            switch (ElementType)
            {
                case DesignerElementType.Picture:
                    return new[] { "PresentType", "Text", "FieldName", "DateFormat", "AutoSize", "FontName", "FontSize", "FontBold", "ForeColor", "TextAlign", "BarCodeFormat" };
                case DesignerElementType.CurrentTime:
                    return new[] { "PresentType", "Text", "FieldName", "Picture", "BarCodeFormat" };
                default:
                    List<string> hidden = new List<string>() { "Picture", "DateFormat" };
                    if (ElementType == DesignerElementType.Label)
                    {
                        hidden.Add("FieldName");
                    }
                    if (PresentType != DesignerElementPresentType.Barcode)
                    {
                        hidden.Add("BarCodeFormat");
                    }
                    return hidden;
            }
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            IEnumerable<string> hidden = HiddenProperties();
            return new PropertyDescriptorCollection(TypeDescriptor.GetProperties(this, attributes, true).Cast<PropertyDescriptor>().Where(x => !hidden.Contains(x.Name)).ToArray());
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return ((ICustomTypeDescriptor)this).GetProperties(null);
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        string ICustomTypeDescriptor.GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        string ICustomTypeDescriptor.GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion

        /// <summary>
        /// 图像转 Base64（PNG）
        /// </summary>
        public static string ImageToBase64(Image _image)
        {
            using (var ms = new MemoryStream())
            {
                new Bitmap(_image).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
