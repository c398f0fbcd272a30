/*
 * Draws a small rounded badge holding short text in the top-right corner of a given rectangle, for
 * use inside a control's paint handler; a null or empty text draws nothing.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DrasaRia.TControl.Auxiliary.ToolTip
{
    /// <summary>
    /// 控件右上角的角标提示
    /// </summary>
    internal static class TipsBadge
    {
        public static void Draw(Graphics g, Rectangle bounds, string text, Color color, Font font)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (Font f = new Font(font.FontFamily, 8F))
            {
                SizeF size = g.MeasureString(text, f);
                int h = (int)size.Height + 2;
                // The width is never less than the height, so short text gives a circle and longer
                // text stretches into a pill: text measuring 20 by 12 gives h 14 and w 24.
                int w = System.Math.Max(h, (int)size.Width + 4);
                Rectangle rect = new Rectangle(bounds.Right - w - 1, bounds.Top + 1, w, h);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // A radius of half the height rounds both ends fully.
                using (GraphicsPath path = Util.GraphicsHelper.RoundRect(rect, h / 2f))
                using (SolidBrush b = new SolidBrush(color))
                    g.FillPath(b, path);
                TextRenderer.DrawText(g, text, f, rect, Color.White);
            }
        }
    }
}
