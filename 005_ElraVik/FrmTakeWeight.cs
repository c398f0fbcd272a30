/*
 * Gets the weight of a weighed item, either read from an electronic scale or typed by hand, and
 * exposes it as SalesQty. When the hardware config links a scale, a 100 ms timer polls
 * CommonFormSet.LstWeight. Once every reading in that list is equal, it calls
 * CommonFormSet.ReturnWeight to fill readDetail and shows the result. Any keypress in the box
 * stops the polling for the rest of the dialog. Each text change reprices the amount. OK checks
 * for a positive decimal, rounds it to the configured quantity digits and closes with
 * DialogResult.OK; Cancel or Escape closes with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaRia.Common;
using DrasaRia.DataModel.Items;
using DrasaRia.DataModel.Sys;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TData;
using Drasaria.DataModel.Sales;

namespace ElraVik
{
    /// <summary>
    /// 称重商品取重：读取电子秤重量（WeightUtil.TakeWeight 写入 CommonFormSet.LstWeight），或手工输入重量
    /// </summary>
    public class FrmTakeWeight : Form
    {
        private Label lblTitle;
        private Label lblItem;
        private Label lblWeightTip;
        private TextBox txtWeight;
        private Label lblAmt;
        private UCButton btnOK;
        private UCButton btnClose;
        private Timer timerWeight;
        private readonly decimal salesPrice;
        private readonly SalesDetailMaster readDetail;
        private readonly List<SalesDetailMaster> lstSales;
        private readonly bool changeQty;
        private readonly decimal currentSumWeight;
        /// <summary>
        /// Time the shown scale weight last became steady. MaxValue means not steady, so the
        /// elapsed time in the auto-confirm check is negative and can never reach the interval.
        /// </summary>
        private DateTime stableSince = DateTime.MaxValue;

        /// <summary>
        /// 重量
        /// </summary>
        public decimal SalesQty { get; private set; }

        private HardwareSettingMaster HardConfig { get { return SysConfig.GetInstance().G_hardwareConfig; } }

        public FrmTakeWeight(decimal salesPrice, SalesDetailMaster detail, List<SalesDetailMaster> lstSales, bool changeQty, decimal currentSumWeight, ItemSkuMaster item)
        {
            this.salesPrice = salesPrice;
            // Fresh detail that ReturnWeight fills on each steady tick; the passed-in detail is
            // only used to prefill the box.
            this.readDetail = new SalesDetailMaster();
            this.lstSales = lstSales;
            this.changeQty = changeQty;
            this.currentSumWeight = currentSumWeight;
            InitializeComponent();
            lblItem.Text = string.Format("{0}  {1}\r\n单价:{2}", item.itemCode, item.itemName, salesPrice.ToString("N2"));
            // When editing an existing line, its absolute quantity is prefilled, e.g. -1.25 shows
            // 1.250. A zero quantity leaves the box empty.
            if (changeQty && detail.salesQty != 0)
                txtWeight.Text = Math.Abs(detail.salesQty).ToString("0.000");
            bool scale = HardConfig != null && HardConfig.LinkElecScale;
            lblWeightTip.Text = scale ? "重量(kg,读取电子秤):" : "重量(kg,手工输入):";
            // Without a linked scale the timer never starts and the weight can only be typed.
            timerWeight.Enabled = scale;
        }

        private void timerWeight_Tick(object sender, EventArgs e)
        {
            List<string> lstWeight = CommonFormSet.GetInstance().LstWeight;
            // An empty list, or readings that still differ, means the scale has not settled, so
            // the auto-confirm countdown is reset.
            if (lstWeight.Count == 0 || lstWeight.Distinct().Count() > 1)
            {
                stableSince = DateTime.MaxValue;
                return;
            }
            //重量稳定
            CommonFormSet.ReturnWeight(readDetail, lstSales, changeQty, currentSumWeight, 3);
            // A zero or negative result leaves the box and the countdown as they are.
            if (readDetail.salesQty <= 0)
                return;
            string weight = readDetail.salesQty.ToString("0.000");
            // A new weight restarts the countdown; the same weight only starts it again after a
            // reset. With LinkElecTimeInterval 1000, holding 0.500 for 1000 ms confirms it.
            if (txtWeight.Text != weight)
            {
                txtWeight.Text = weight;
                stableSince = DateTime.Now;
            }
            else if (stableSince == DateTime.MaxValue)
                stableSince = DateTime.Now;
            //自动确认
            if (HardConfig.AutoConfirm == ComEnumType.ElecAutoConfirm.Y && (DateTime.Now - stableSince).TotalMilliseconds >= HardConfig.LinkElecTimeInterval)
                btnOK_BtnClick(null, null);
        }

        private void txtWeight_TextChanged(object sender, EventArgs e)
        {
            decimal weight;
            // Text that fails to parse leaves weight at 0, so the label shows 0.00. For example,
            // 0.350 at price 12.80 gives 4.48.
            decimal.TryParse(txtWeight.Text.Trim(), out weight);
            lblAmt.Text = "金额:" + decimal.Round(weight * salesPrice, 2).ToString("N2");
        }

        /// <summary>
        /// Stopping the timer keeps later scale readings from overwriting what the user types.
        /// </summary>
        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            //手工输入时停止读秤
            timerWeight.Enabled = false;
        }

        private void btnOK_BtnClick(object sender, EventArgs e)
        {
            decimal weight;
            // Blank, non-numeric, zero or negative text keeps the dialog open with the text
            // selected for retyping.
            if (!decimal.TryParse(txtWeight.Text.Trim(), out weight) || weight <= 0)
            {
                DrasaRiaMessageBox.ShowMsg("商品重量不允许等于或者小于零.", "商品取重");
                txtWeight.Focus();
                txtWeight.SelectAll();
                return;
            }
            // Stops polling first so no later tick calls this method again.
            timerWeight.Enabled = false;
            SalesQty = DataParse.GetDecimal(weight, SysConfig.GetInstance().QtyNumber);
            DialogResult = DialogResult.OK;
        }

        private void btnClose_BtnClick(object sender, EventArgs e)
        {
            timerWeight.Enabled = false;
            DialogResult = DialogResult.Cancel;
        }

        private void FrmTakeWeight_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work whichever control has focus.
            if (e.KeyCode == Keys.Enter)
                btnOK_BtnClick(null, null);
            else if (e.KeyCode == Keys.Escape)
                btnClose_BtnClick(null, null);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblItem = new Label();
            this.lblWeightTip = new Label();
            this.txtWeight = new TextBox();
            this.lblAmt = new Label();
            this.btnOK = new UCButton();
            this.btnClose = new UCButton();
            this.timerWeight = new Timer();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(0, 153, 203);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft JhengHei", 14F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Height = 45;
            this.lblTitle.Text = "商品取重";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblItem.Font = new Font("Microsoft JhengHei", 12F);
            this.lblItem.Location = new Point(20, 55);
            this.lblItem.Size = new Size(360, 50);
            this.lblWeightTip.Font = new Font("Microsoft JhengHei", 12F);
            this.lblWeightTip.Location = new Point(20, 110);
            this.lblWeightTip.Size = new Size(360, 26);
            this.txtWeight.Font = new Font("Microsoft JhengHei", 20F);
            this.txtWeight.Location = new Point(20, 140);
            this.txtWeight.MaxLength = 10;
            this.txtWeight.Size = new Size(360, 42);
            this.txtWeight.TextAlign = HorizontalAlignment.Right;
            this.txtWeight.TextChanged += new EventHandler(this.txtWeight_TextChanged);
            this.txtWeight.KeyPress += new KeyPressEventHandler(this.txtWeight_KeyPress);
            this.lblAmt.Font = new Font("Microsoft JhengHei", 14F, FontStyle.Bold);
            this.lblAmt.ForeColor = Color.FromArgb(255, 102, 0);
            this.lblAmt.Location = new Point(20, 192);
            this.lblAmt.Size = new Size(360, 30);
            this.lblAmt.Text = "金额:0.00";
            this.btnOK.BtnText = "确定(Enter)";
            this.btnOK.FillColor = Color.FromArgb(0, 153, 203);
            this.btnOK.RectColor = Color.FromArgb(0, 153, 203);
            this.btnOK.BtnForeColor = Color.White;
            this.btnOK.Location = new Point(20, 235);
            this.btnOK.Size = new Size(170, 45);
            this.btnOK.BtnClick += new EventHandler(this.btnOK_BtnClick);
            this.btnClose.BtnText = "取消(Esc)";
            this.btnClose.FillColor = Color.FromArgb(153, 153, 153);
            this.btnClose.RectColor = Color.FromArgb(153, 153, 153);
            this.btnClose.BtnForeColor = Color.White;
            this.btnClose.Location = new Point(210, 235);
            this.btnClose.Size = new Size(170, 45);
            this.btnClose.BtnClick += new EventHandler(this.btnClose_BtnClick);
            this.timerWeight.Interval = 100;
            this.timerWeight.Tick += new EventHandler(this.timerWeight_Tick);
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 295);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblAmt);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lblWeightTip);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.ActiveControl = this.txtWeight;
            this.Name = "FrmTakeWeight";
            this.Text = "商品取重";
            this.KeyDown += new KeyEventHandler(this.FrmTakeWeight_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
