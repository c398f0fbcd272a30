/*
 * An owner-drawn two-state switch. OnPaint fills a track in TrueColor or FalseColor and draws a
 * white knob at the right when Checked, or at the left otherwise. The matching Texts entry is
 * written in the space beside the knob. SelectType chooses fully rounded ends or slightly rounded
 * corners for both the track and the knob. A click toggles Checked, whose setter repaints and
 * raises CheckedChanged only when the value changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DrasaRia.TControl.Util;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 开关外观
    /// </summary>
    public enum SelectType
    {
        /// <summary>椭圆</summary>
        Ellipse,
        /// <summary>矩形</summary>
        RowType
    }

    /// <summary>
    /// 二选一开关：点击在 True/False 之间切换
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    public class UCLFSelector : UserControl
    {
        private bool _Checked;
        private Color _TrueColor = Color.FromArgb(255, 77, 59);
        private Color _FalseColor = Color.FromArgb(189, 189, 189);
        private Color _TrueTextColr = Color.White;
        private Color _FalseTextColr = Color.White;
        private SelectType _SelectType = SelectType.Ellipse;
        /// <summary>
        /// Text is drawn only when this array has exactly two entries; null or any other length
        /// shows no text.
        /// </summary>
        private string[] _Texts;

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                // Setting the same value returns early without repainting or raising the event.
                if (_Checked == value) return;
                _Checked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Color TrueColor { get { return _TrueColor; } set { _TrueColor = value; Invalidate(); } }
        public Color FalseColor { get { return _FalseColor; } set { _FalseColor = value; Invalidate(); } }
        public Color TrueTextColr { get { return _TrueTextColr; } set { _TrueTextColr = value; Invalidate(); } }
        public Color FalseTextColr { get { return _FalseTextColr; } set { _FalseTextColr = value; Invalidate(); } }
        public SelectType SelectType { get { return _SelectType; } set { _SelectType = value; Invalidate(); } }

        /// <summary>[选中文字, 未选中文字]，为空时不显示文字</summary>
        public string[] Texts { get { return _Texts; } set { _Texts = value; Invalidate(); } }

        public event EventHandler CheckedChanged;

        public UCLFSelector()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(60, 28);
            Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            // Ellipse uses half the track height as the radius, giving fully round ends; RowType
            // uses a fixed 3-pixel radius.
            float radius = _SelectType == SelectType.Ellipse ? rect.Height / 2f : 3;
            using (GraphicsPath path = GraphicsHelper.RoundRect(rect, radius))
            using (SolidBrush b = new SolidBrush(_Checked ? _TrueColor : _FalseColor))
                g.FillPath(b, path);
            // The knob is a square 2 pixels inside the track. On a 60 by 28 control the track is
            // 59 by 27 and the knob side is 23, so the knob sits at x 2 when off and at x 34 when
            // on.
            int knob = rect.Height - 4;
            Rectangle knobRect = new Rectangle(_Checked ? rect.Right - knob - 2 : 2, 2, knob, knob);
            using (GraphicsPath path = GraphicsHelper.RoundRect(knobRect, _SelectType == SelectType.Ellipse ? knob / 2f : 2))
                g.FillPath(Brushes.White, path);
            if (_Texts != null && _Texts.Length == 2)
            {
                // Text fills the side opposite the knob. In the example above, checked text spans
                // x 0 to 34, and unchecked text spans from x 25 to the right edge.
                Rectangle textRect = _Checked ? new Rectangle(0, 0, knobRect.Left, Height) : new Rectangle(knobRect.Right, 0, Width - knobRect.Right, Height);
                // The first entry is used for the checked state and the second for the unchecked
                // state, each in its own text color.
                TextRenderer.DrawText(g, _Checked ? _Texts[0] : _Texts[1], Font, textRect, _Checked ? _TrueTextColr : _FalseTextColr,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // The state toggles before base.OnClick raises Click, so Click handlers see the new
            // state.
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}
