namespace DrasaRia.Resources
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 强类型资源类：按名称读取 EbizResource.resx 中的图片
    /// </summary>
    public static class EbizResource
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("DrasaRia.Resources.EbizResource", typeof(EbizResource).Assembly);
                return resourceMan;
            }
        }

        public static Bitmap AccountKeyBoard
        {
            get { return (Bitmap)ResourceManager.GetObject("AccountKeyBoard"); }
        }

        public static Bitmap AccountLogin
        {
            get { return (Bitmap)ResourceManager.GetObject("AccountLogin"); }
        }

        public static Bitmap DataSwapBg
        {
            get { return (Bitmap)ResourceManager.GetObject("DataSwapBg"); }
        }

        public static Bitmap DataSwapDown
        {
            get { return (Bitmap)ResourceManager.GetObject("DataSwapDown"); }
        }

        public static Bitmap DataSwapUp
        {
            get { return (Bitmap)ResourceManager.GetObject("DataSwapUp"); }
        }

        public static Bitmap main_button_purple
        {
            get { return (Bitmap)ResourceManager.GetObject("main_button_purple"); }
        }

        public static Bitmap MainSwapDown
        {
            get { return (Bitmap)ResourceManager.GetObject("MainSwapDown"); }
        }

        public static Bitmap Param_Left_purple
        {
            get { return (Bitmap)ResourceManager.GetObject("Param_Left_purple"); }
        }

        public static Bitmap POSReturn
        {
            get { return (Bitmap)ResourceManager.GetObject("POSReturn"); }
        }
    }
}
