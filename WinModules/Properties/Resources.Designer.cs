namespace Microsoft.WinModules.Properties
{
    /// <summary>
    /// 强类型资源类：Properties/Resources.resx 中的图像
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Microsoft.WinModules.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alignBottom
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alignBottom", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alignLeft
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alignLeft", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alignRight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alignRight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alignTop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alignTop", resourceCulture); }
        }

        internal static System.Drawing.Bitmap behind
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("behind", resourceCulture); }
        }

        internal static System.Drawing.Bitmap behind_del
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("behind_del", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bitmap
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bitmap", resourceCulture); }
        }

        internal static System.Drawing.Bitmap clear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("clear", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture); }
        }

        internal static System.Drawing.Bitmap config
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("config", resourceCulture); }
        }

        internal static System.Drawing.Bitmap config_disabled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("config_disabled", resourceCulture); }
        }

        internal static System.Drawing.Bitmap config_enable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("config_enable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap confirm
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("confirm", resourceCulture); }
        }

        internal static System.Drawing.Bitmap copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Icon docs
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("docs", resourceCulture); }
        }

        internal static System.Drawing.Bitmap edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap exit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap export
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("export", resourceCulture); }
        }

        internal static System.Drawing.Icon import
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("import", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LabelDefault
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LabelDefault", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lbl
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lbl", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lblTime
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lblTime", resourceCulture); }
        }

        internal static System.Drawing.Bitmap open
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("open", resourceCulture); }
        }

        internal static System.Drawing.Bitmap paste
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("paste", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PriceTagDefault
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PriceTagDefault", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap resize_all
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("resize_all", resourceCulture); }
        }

        internal static System.Drawing.Bitmap resize_height
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("resize_height", resourceCulture); }
        }

        internal static System.Drawing.Bitmap resize_width
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("resize_width", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap select
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("select", resourceCulture); }
        }

        internal static System.Drawing.Bitmap selectFile
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("selectFile", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tip
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tip", resourceCulture); }
        }

        internal static System.Drawing.Bitmap titleBlock
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("titleBlock", resourceCulture); }
        }

        internal static System.Drawing.Bitmap undo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("undo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap warn
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("warn", resourceCulture); }
        }
    }
}
