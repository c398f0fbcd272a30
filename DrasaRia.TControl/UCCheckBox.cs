/*
 * An owner-drawn check box. OnPaint draws a box vertically centered at the left: filled blue with
 * a white check mark when checked, or outlined in gray otherwise. TextValue is drawn to the right
 * of the box. A click flips Checked, whose setter repaints and raises CheckedChanged only when the
 * value really changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 复选框：左侧方框，右侧文字，点击切换选中状态
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    public class UCCheckBox : UserControl
    {
        private bool _Checked;
        private string _TextValue = "复选框";

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                // Assigning the current value returns early, so CheckedChanged is not raised for
                // it.
                if (_Checked == value) return;
                _Checked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string TextValue { get { return _TextValue; } set { _TextValue = value; Invalidate(); } }

        public event EventHandler CheckedChanged;

        public UCCheckBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(173, 30);
            Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The box side is the height minus the vertical padding and 8, capped at 18: a
            // 30-pixel-high control without padding gives 18, and a 20-pixel one gives 12.
            int box = Math.Min(Height - Padding.Vertical - 8, 18);
            Rectangle rect = new Rectangle(Padding.Left + 2, (Height - box) / 2, box, box);
            Color color = Color.FromArgb(17, 151, 235);
            if (_Checked)
            {
                using (SolidBrush b = new SolidBrush(color))
                    g.FillRectangle(b, rect);
                // The check-mark points scale with the box; in an 18-pixel box they sit 3, 7 and
                // 15 pixels from its left edge.
                using (Pen p = new Pen(Color.White, 2))
                    g.DrawLines(p, new[] { new Point(rect.Left + box / 5, rect.Top + box / 2), new Point(rect.Left + box * 2 / 5, rect.Bottom - box / 4), new Point(rect.Right - box / 5, rect.Top + box / 4) });
            }
            else
            {
                using (Pen p = new Pen(Color.DarkGray))
                    g.DrawRectangle(p, rect);
            }
            // The text area starts 4 pixels right of the box and runs to the control's right edge.
            Rectangle textRect = new Rectangle(rect.Right + 4, 0, Width - rect.Right - 4, Height);
            TextRenderer.DrawText(g, _TextValue ?? string.Empty, Font, textRect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnClick(EventArgs e)
        {
            // The state flips before base.OnClick, so Click handlers already see the new value.
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}
