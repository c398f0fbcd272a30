/*
 * Paging bar that keeps PageIndex, PageSize and RecordCount and shows a record and page summary
 * next to first, previous, next and last buttons. Each button goes through GoPage, which checks
 * the target page, redraws through DrawControl and then raises OnPageChanged. DrawControl stores a
 * new total, clamps PageIndex into range and refreshes the label and the enabled state of the
 * buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 分页控件：首页/上一页/下一页/末页，翻页后触发 OnPageChanged
    /// </summary>
    public class PagerControl : UserControl
    {
        #region 字段
        private readonly Button btnFirst;
        private readonly Button btnPrev;
        private readonly Button btnNext;
        private readonly Button btnLast;
        private readonly Label lblInfo;
        /// <summary>
        /// Default page size. The PageSize setter turns zero or negative values into 1, which keeps
        /// the page-count division from dividing by zero.
        /// </summary>
        private int _PageSize = 20;
        #endregion

        #region 属性
        /// <summary>当前页（从 1 开始）</summary>
        public int PageIndex { get; set; } = 1;

        /// <summary>每页记录数</summary>
        public int PageSize { get { return _PageSize; } set { _PageSize = value > 0 ? value : 1; } }

        /// <summary>总记录数</summary>
        public int RecordCount { get; set; }

        /// <summary>总页数</summary>
        private int PageCount => Math.Max(1, (RecordCount + PageSize - 1) / PageSize);

        /// <summary>翻页</summary>
        public event EventHandler OnPageChanged;
        #endregion

        public PagerControl()
        {
            Size = new Size(600, 40);
            btnFirst = NewButton("btnFirst", "首页");
            btnPrev = NewButton("btnPrev", "上一页");
            btnNext = NewButton("btnNext", "下一页");
            btnLast = NewButton("btnLast", "末页");
            btnFirst.Click += (s, e) => GoPage(1);
            btnPrev.Click += (s, e) => GoPage(PageIndex - 1);
            btnNext.Click += (s, e) => GoPage(PageIndex + 1);
            btnLast.Click += (s, e) => GoPage(PageCount);
            lblInfo = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(10, 0, 10, 0) };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, FlowDirection = FlowDirection.LeftToRight };
            panel.Controls.AddRange(new Control[] { lblInfo, btnFirst, btnPrev, btnNext, btnLast });
            Controls.Add(panel);
            // Drawing with zero records shows page 1 of 1 and disables all four buttons.
            DrawControl(0);
        }

        #region 方法
        /// <summary>
        /// 按总记录数刷新页码信息和按钮状态
        /// </summary>
        public void DrawControl(int recordCount)
        {
            RecordCount = recordCount;
            // PageCount rounds up and is at least 1: 45 records at 20 per page give (45+19)/20 = 3
            // pages, and 0 records give 1 page. After these two checks PageIndex lies between 1
            // and PageCount.
            if (PageIndex > PageCount) PageIndex = PageCount;
            if (PageIndex < 1) PageIndex = 1;
            lblInfo.Text = string.Format("共{0}条记录  第{1}/{2}页", RecordCount, PageIndex, PageCount);
            btnFirst.Enabled = btnPrev.Enabled = PageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = PageIndex < PageCount;
        }

        private void GoPage(int page)
        {
            // Targets out of range and the current page are ignored, so no event fires for them.
            if (page < 1 || page > PageCount || page == PageIndex)
                return;
            PageIndex = page;
            DrawControl(RecordCount);
            // Raised after the label and buttons have been updated for the new page.
            OnPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private static Button NewButton(string name, string text)
        {
            return new Button { Name = name, Text = text, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(3, 6, 3, 3) };
        }
        #endregion
    }
}
