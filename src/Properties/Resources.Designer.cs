namespace MyStyle.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MyStyle.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap btn_close_disable
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn_close_disable", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap btn_close_down
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn_close_down", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap btn_mini_down
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn_mini_down", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap btn_mini_highlight
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn_mini_highlight", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap btn_mini_normal
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn_mini_normal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap button_login_down
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("button_login_down", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap button_login_hover
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("button_login_hover", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap button_login_normal
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("button_login_normal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap err
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("err", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap @file
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("file", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap head_bkg__normal
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("head_bkg__normal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap head_bkg_highlight
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("head_bkg_highlight", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap main
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("main", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ok
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ok", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pc
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pc", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rrr
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rrr", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap sysmessagebox_inforFile
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sysmessagebox_inforFile", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap u
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("u", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap win7
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("win7", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap win8
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("win8", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap xx
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("xx", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 无标题1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("无标题1", resourceCulture))); }
        }
    }
}
