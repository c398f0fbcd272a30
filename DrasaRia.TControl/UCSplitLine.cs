/*
 * Two divider controls: a horizontal bar 1 pixel high and a vertical bar 1 pixel wide, both light
 * grey and left out of the tab order. The 100-pixel length is only a starting size, and the caller
 * resizes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 水平分隔线
    /// </summary>
    public class UCSplitHLine : UserControl
    {
        public UCSplitHLine()
        {
            BackColor = Color.FromArgb(232, 232, 232);
            Size = new Size(100, 1);
            TabStop = false;
        }
    }

    /// <summary>
    /// 垂直分隔线
    /// </summary>
    public class UCSplitVLine : UserControl
    {
        public UCSplitVLine()
        {
            BackColor = Color.FromArgb(232, 232, 232);
            Size = new Size(1, 100);
            TabStop = false;
        }
    }
}
