/*
 * One row in the suspended-order list. SetDataSource stores the SuspendMaster and deserializes its
 * suspendJson into SalesItemList. It then shows the number, time, line count, amount total and
 * creator. A click on either label or the row raises Selected with the SuspendMaster.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaRia.Common;
using DrasaRia.DataModel.Sales;
using Drasaria.DataModel.Sales;

namespace ElraVik
{
    /// <summary>
    /// 挂单列表中的一行：挂单号、时间、件数、金额
    /// </summary>
    public class UCSuspend : UserControl
    {
        private Label lblSuspendNo;
        private Label lblInfo;

        public SuspendMaster SuspendData { get; private set; }

        /// <summary>
        /// 挂单中的商品明细
        /// </summary>
        public List<SalesDetailMaster> SalesItemList { get; private set; }

        public event SelectSuspendEventHandler Selected;

        public UCSuspend()
        {
            InitializeComponent();
        }

        public void SetDataSource(SuspendMaster suspend)
        {
            SuspendData = suspend;
            // Falls back to an empty list when deserialization returns null, so Count and Sum
            // still work.
            SalesItemList = new JsonFile<List<SalesDetailMaster>>().GetInstanceByStr(suspend.suspendJson) ?? new List<SalesDetailMaster>();
            lblSuspendNo.Text = string.Format("{0}. {1}  {2}", suspend.sortNo, suspend.suspendNo, suspend.createTime);
            // The count is of detail lines, not of quantities. For example, lines of 10.00 and
            // 5.50 show 2种商品 金额:15.50.
            lblInfo.Text = string.Format("{0}种商品  金额:{1}  挂单人:{2}", SalesItemList.Count, SalesItemList.Sum(p => p.ShopSalesAmt).ToString("N2"), suspend.createBy);
        }

        private void UCSuspend_Click(object sender, EventArgs e)
        {
            if (Selected != null)
                Selected(this, new SelectSuspendEventArgs { Sales = SuspendData, UCsuspend = this });
        }

        private void InitializeComponent()
        {
            this.lblSuspendNo = new Label();
            this.lblInfo = new Label();
            this.SuspendLayout();
            this.lblSuspendNo.Dock = DockStyle.Top;
            this.lblSuspendNo.Font = new Font("Microsoft JhengHei", 10F, FontStyle.Bold);
            this.lblSuspendNo.Height = 28;
            this.lblSuspendNo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSuspendNo.Click += new EventHandler(this.UCSuspend_Click);
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.Font = new Font("Microsoft JhengHei", 10F);
            this.lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInfo.Click += new EventHandler(this.UCSuspend_Click);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblSuspendNo);
            this.BackColor = Color.White;
            this.Margin = new Padding(2);
            this.Name = "UCSuspend";
            this.Size = new Size(330, 60);
            this.Click += new EventHandler(this.UCSuspend_Click);
            this.ResumeLayout(false);
        }
    }
}
