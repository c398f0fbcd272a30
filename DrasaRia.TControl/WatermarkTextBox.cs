/*
 * A TextBox that paints a grey hint over itself while it is empty, plus a static helper that sets
 * the hint. The hint is drawn after the normal WM_PAINT handling. Any change to the text or to the
 * hint therefore calls Invalidate, which forces a repaint that adds or drops the hint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 带水印的文本框：内容为空时显示灰色提示文字
    /// </summary>
    public class WatermarkTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string _EmptyTextTip;

        /// <summary>内容为空时显示的提示</summary>
        public string EmptyTextTip
        {
            get { return _EmptyTextTip; }
            set { _EmptyTextTip = value; Invalidate(); }
        }

        public void SetWatermark(string text)
        {
            EmptyTextTip = text;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The hint is drawn only after base painting has run, so it lands on top of the empty
            // box. Drawing needs both zero text length and a non-empty hint.
            if (m.Msg == WM_PAINT && TextLength == 0 && !string.IsNullOrEmpty(_EmptyTextTip))
            {
                // BackColor is passed as the background colour of the drawn text, so the hint is
                // drawn over the box's own colour.
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, _EmptyTextTip, Font, ClientRectangle, Color.DarkGray, BackColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }
    }

    /// <summary>
    /// 文本框工具
    /// </summary>
    public static class TextBoxTool
    {
        /// <summary>设置文本框为空时显示的水印</summary>
        public static void SetWatermark(WatermarkTextBox textBox, string watermark)
        {
            textBox.SetWatermark(watermark);
        }
    }
}
