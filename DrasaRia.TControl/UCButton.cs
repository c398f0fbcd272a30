/*
 * An owner-drawn button. OnPaint clears the background, fills a rounded rectangle that lightens
 * while the mouse is over it, outlines that shape, centers the text and can add a corner badge
 * through TipsBadge. Every appearance setter calls Invalidate, so a change repaints at once.
 * Clicks are raised again as BtnClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DrasaRia.TControl.Auxiliary.ToolTip;
using DrasaRia.TControl.Util;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 自绘按钮：圆角填充、边框、文字及右上角角标
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class UCButton : UserControl
    {
        #region 属性
        private Color _BtnBackColor = Color.White;
        private Font _BtnFont = new Font("微软雅黑", 12F);
        private Color _BtnForeColor = Color.White;
        private string _BtnText = string.Empty;
        private int _ConerRadius = 5;
        private Color _FillColor = Color.FromArgb(17, 151, 235);
        private bool _IsRadius = true;
        private bool _IsShowRect = true;
        private bool _IsShowTips;
        private Color _RectColor = Color.FromArgb(17, 151, 235);
        private int _RectWidth = 1;
        private Color _TipsColor = Color.FromArgb(232, 30, 99);
        private string _TipsText = string.Empty;
        /// <summary>
        /// Set by mouse enter and leave; it changes the fill only when EnabledMouseEffect is true.
        /// </summary>
        private bool _Hover;

        /// <summary>圆角外的背景色</summary>
        public Color BtnBackColor { get { return _BtnBackColor; } set { _BtnBackColor = value; Invalidate(); } }
        /// <summary>
        /// Assigning null falls back to the control's own Font.
        /// </summary>
        public Font BtnFont { get { return _BtnFont; } set { _BtnFont = value ?? Font; Invalidate(); } }
        public Color BtnForeColor { get { return _BtnForeColor; } set { _BtnForeColor = value; Invalidate(); } }
        public string BtnText { get { return _BtnText; } set { _BtnText = value; Invalidate(); } }
        public int ConerRadius { get { return _ConerRadius; } set { _ConerRadius = value; Invalidate(); } }
        /// <summary>鼠标移入时加亮</summary>
        public bool EnabledMouseEffect { get; set; }
        public Color FillColor { get { return _FillColor; } set { _FillColor = value; Invalidate(); } }
        public bool IsRadius { get { return _IsRadius; } set { _IsRadius = value; Invalidate(); } }
        public bool IsShowRect { get { return _IsShowRect; } set { _IsShowRect = value; Invalidate(); } }
        public bool IsShowTips { get { return _IsShowTips; } set { _IsShowTips = value; Invalidate(); } }
        public Color RectColor { get { return _RectColor; } set { _RectColor = value; Invalidate(); } }
        public int RectWidth { get { return _RectWidth; } set { _RectWidth = value; Invalidate(); } }
        public Color TipsColor { get { return _TipsColor; } set { _TipsColor = value; Invalidate(); } }
        public string TipsText { get { return _TipsText; } set { _TipsText = value; Invalidate(); } }

        /// <summary>按钮点击</summary>
        public event EventHandler BtnClick;
        #endregion

        public UCButton()
        {
            // Double-buffered user painting avoids flicker, and ResizeRedraw repaints the whole
            // control whenever its size changes.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(184, 60);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // A transparent BtnBackColor skips the clear, so whatever the background pass painted
            // stays visible around the rounded corners.
            if (_BtnBackColor != Color.Transparent)
                g.Clear(_BtnBackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The shape is inset by half the border width because the pen is centered on the path;
            // this keeps the border inside the control. RectWidth 4 on a 184 by 60 control gives a
            // 179 by 55 rectangle starting at 2,2.
            float inset = _IsShowRect ? _RectWidth / 2f : 0;
            RectangleF rect = new RectangleF(inset, inset, Width - 1 - inset * 2, Height - 1 - inset * 2);
            // ControlPaint.Light gives a lighter shade of the fill color for the hover state.
            Color fill = _Hover && EnabledMouseEffect ? ControlPaint.Light(_FillColor) : _FillColor;
            using (GraphicsPath path = GraphicsHelper.RoundRect(rect, _IsRadius ? _ConerRadius : 0))
            {
                using (SolidBrush brush = new SolidBrush(fill))
                    g.FillPath(brush, path);
                // The border is drawn on the same path after the fill, so it covers the fill's
                // edge.
                if (_IsShowRect && _RectWidth > 0)
                    using (Pen pen = new Pen(_RectColor, _RectWidth))
                        g.DrawPath(pen, path);
            }
            // Text is centered on the full client area rather than the inset shape, wraps at word
            // breaks, and is drawn gray while the button is disabled.
            TextRenderer.DrawText(g, _BtnText ?? string.Empty, _BtnFont ?? Font, ClientRectangle, Enabled ? _BtnForeColor : Color.Gray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            if (_IsShowTips)
                TipsBadge.Draw(g, ClientRectangle, _TipsText, _TipsColor, Font);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _Hover = true;
            // Repaints only when hover lightening is on, because otherwise the hover flag changes
            // nothing visible.
            if (EnabledMouseEffect) Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _Hover = false;
            if (EnabledMouseEffect) Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // BtnClick is raised after the normal Click, so handlers on both events run.
            BtnClick?.Invoke(this, e);
        }
    }
}
