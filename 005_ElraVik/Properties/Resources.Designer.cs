namespace ElraVik.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 强类型资源类：按名称读取 Resources.resx 中的图片
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ElraVik.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap btnClose
        {
            get { return (Bitmap)ResourceManager.GetObject("btnClose"); }
        }

        internal static Bitmap button_cancel_default
        {
            get { return (Bitmap)ResourceManager.GetObject("button_cancel_default"); }
        }

        internal static Bitmap Checked
        {
            get { return (Bitmap)ResourceManager.GetObject("Checked"); }
        }

        internal static Bitmap count_back
        {
            get { return (Bitmap)ResourceManager.GetObject("count_back"); }
        }

        internal static Bitmap ebizLogin1
        {
            get { return (Bitmap)ResourceManager.GetObject("ebizLogin1"); }
        }

        internal static Bitmap handover_button2
        {
            get { return (Bitmap)ResourceManager.GetObject("handover_button2"); }
        }

        internal static Bitmap handover_button3
        {
            get { return (Bitmap)ResourceManager.GetObject("handover_button3"); }
        }

        internal static Bitmap LoginBtn
        {
            get { return (Bitmap)ResourceManager.GetObject("LoginBtn"); }
        }

        internal static Bitmap loginleft
        {
            get { return (Bitmap)ResourceManager.GetObject("loginleft"); }
        }

        internal static Bitmap Main_BtnSalse
        {
            get { return (Bitmap)ResourceManager.GetObject("Main_BtnSalse"); }
        }

        internal static Bitmap main_isproduct1
        {
            get { return (Bitmap)ResourceManager.GetObject("main_isproduct1"); }
        }

        internal static Bitmap main_ItemPage
        {
            get { return (Bitmap)ResourceManager.GetObject("main_ItemPage"); }
        }

        internal static Bitmap main_NoSelected
        {
            get { return (Bitmap)ResourceManager.GetObject("main_NoSelected"); }
        }

        internal static Bitmap main_product1
        {
            get { return (Bitmap)ResourceManager.GetObject("main_product1"); }
        }

        internal static Bitmap main_Selected
        {
            get { return (Bitmap)ResourceManager.GetObject("main_Selected"); }
        }

        internal static Bitmap MainMin
        {
            get { return (Bitmap)ResourceManager.GetObject("MainMin"); }
        }

        internal static Bitmap pay_close
        {
            get { return (Bitmap)ResourceManager.GetObject("pay_close"); }
        }

        internal static Bitmap searchimg
        {
            get { return (Bitmap)ResourceManager.GetObject("searchimg"); }
        }

        internal static Bitmap Unchecked
        {
            get { return (Bitmap)ResourceManager.GetObject("Unchecked"); }
        }
    }
}
