/*
 * A ListBox that accepts a transparent BackColor by enabling the matching control style.
 */
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 列表框：可设置透明背景，显示在窗体背景图之上
    /// </summary>
    public class TListBox : ListBox
    {
        public TListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
