/*
 * Tests shared WinForms controls. FrmWaiting runs work in the background, returning OK with an
 * empty Message, or the exception text, or Cancel after its timeout. PagerControl moves between
 * pages only within range and raises OnPageChanged for each move. UcComCheckBoxList joins the
 * values of the checked items. The forms are shown for real and static state is shared, so the
 * assembly-wide attribute runs these tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrasaRia.TControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Controls.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Row type for the check-box list, whose ValueMember and DisplayMember name id and
        /// cateName.
        /// </summary>
        private class Cate
        {
            public string id { get; set; }
            public string cateName { get; set; }
        }

        [Fact]
        public void FrmWaiting_RunsWorkAndReportsResult()
        {
            string result = null;
            // 正常完成：Message 为空
            FrmWaiting frm = new FrmWaiting((x, y) => { Thread.Sleep(300); result = "done"; }, 30, "正在处理,请稍后...", true, true);
            Assert.Equal(DialogResult.OK, frm.ShowDialog());
            Assert.Equal("done", result);
            Assert.Equal(string.Empty, frm.Message);
            frm.Dispose();
            frm._Timer.Stop();
            // 操作异常：Message 为异常信息
            frm = new FrmWaiting(delegate { throw new InvalidOperationException("网络异常"); }, 30, "正在处理,请稍后...");
            frm.ShowDialog();
            Assert.Equal("网络异常", frm.Message);
            frm.Dispose();
        }

        [Fact]
        public void FrmWaiting_ClosesOnTimeout()
        {
            bool overFlag = true;
            // With a 1-second limit the looping work is still running when the timer fires, so
            // ShowDialog returns Cancel after about a second with 超时 in Message.
            FrmWaiting frm = new FrmWaiting((x, y) => { while (overFlag) Thread.Sleep(20); }, 1, "正在取重,请稍后...", false, true);
            DateTime start = DateTime.Now;
            Assert.Equal(DialogResult.Cancel, frm.ShowDialog());
            Assert.InRange((DateTime.Now - start).TotalSeconds, 0.9, 5);
            Assert.Contains("超时", frm.Message);
            // Lets the background loop end once the test is done.
            overFlag = false;
            frm._Timer.Dispose();
            frm.Dispose();
        }

        [Fact]
        public void PagerControl_PagesWithinRange()
        {
            using (Form form = new Form())
            {
                PagerControl pager = new PagerControl { PageIndex = 1, PageSize = 20, Dock = DockStyle.Fill };
                form.Controls.Add(pager);
                form.Show();
                List<int> pages = new List<int>();
                // Each page change is recorded and the pager is redrawn for 45 rows.
                pager.OnPageChanged += (s, e) => { pages.Add(pager.PageIndex); pager.DrawControl(45); };
                // 45 rows at 20 per page gives 3 pages, starting on page 1.
                pager.DrawControl(45);
                Func<string, Button> btn = name => (Button)pager.Controls.Find(name, true)[0];
                // Trace: Prev on page 1 does nothing; Next, Next go to 2 and 3; Next and Last on
                // page 3 do nothing; Prev goes to 2; First goes to 1; the second First does
                // nothing. That yields 2, 3, 2, 1.
                btn("btnPrev").PerformClick();
                btn("btnNext").PerformClick();
                btn("btnNext").PerformClick();
                btn("btnNext").PerformClick();
                btn("btnLast").PerformClick();
                btn("btnPrev").PerformClick();
                btn("btnFirst").PerformClick();
                btn("btnFirst").PerformClick();
                Assert.Equal(new[] { 2, 3, 2, 1 }, pages);
                // Back on page 1, Prev is disabled while Last stays enabled.
                Assert.False(btn("btnPrev").Enabled);
                Assert.True(btn("btnLast").Enabled);
            }
        }

        [Fact]
        public void UcComCheckBoxList_ReturnsCheckedValues()
        {
            UcComCheckBoxList list = new UcComCheckBoxList();
            list.DataSource = new List<Cate> { new Cate { id = "QBFL", cateName = "全部分类" }, new Cate { id = "01", cateName = "水果" }, new Cate { id = "02", cateName = "蔬菜" } };
            list.ValueMember = "id";
            list.DisplayMember = "cateName";
            // Nothing is checked yet, so the value list is empty.
            Assert.Equal("", list.GetSelectItemValue());
            // clbItems is private and is read by reflection.
            CheckedListBox clb = (CheckedListBox)typeof(UcComCheckBoxList).GetField("clbItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
            Assert.Equal(new[] { "全部分类", "水果", "蔬菜" }, clb.Items.Cast<object>().Select(p => p.ToString()));
            clb.SetItemChecked(1, true);
            clb.SetItemChecked(2, true);
            // The ids of the checked items, joined by commas in list order.
            Assert.Equal("01,02", list.GetSelectItemValue());
            clb.SetItemChecked(1, false);
            Assert.Equal("02", list.GetSelectItemValue());
        }
    }
}
