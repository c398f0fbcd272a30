/*
 * Exposes one shared font family name on the MainSales form class.
 */
using System.Windows.Forms;

namespace ElraVik
{
    public partial class MainSales : Form
    {
        /// <summary>
        /// Static readonly, so it is set once per type, not per form.
        /// </summary>
        public static readonly string G_FontName = "Microsoft JhengHei";
    }
}
