/*
 * Charges a fixed amount against a customer's scanned payment code through CommPayBLL. Before the
 * charge it records a pending order under a new merchant order number, then runs the call inside
 * FrmWaiting. An unknown outcome keeps the pending order and closes with Cancel. A declined
 * payment deletes the pending order and lets the cashier rescan. A success updates the order with
 * the third-party id and channel and fills the Return properties before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.Common;
using DrasaRia.DataBLL.BTLog;
using DrasaRia.DataModel.Pays;
using DrasaRia.Global;
using DrasaRia.Pay.CommBLL;
using DrasaRia.TControl;
using DrasaRia.TLog;

namespace ElraVik
{
    /// <summary>
    /// 在线支付：扫描顾客付款码，经聚合支付(DrasaRia.Pay)收款；
    /// 收款前在 POS_BusinessOrder 记录待支付单，支付结果未知时保留为"支付异常单"
    /// </summary>
    public class FrmOnlinePay : Form
    {
        private Label lblTitle;
        private Label lblAmt;
        private TextBox txtPayCode;
        private Label lblMsg;
        private UCButton btnClose;
        private readonly string payCode;
        private readonly decimal payMoney;
        private readonly string salesId;
        private readonly string fkmCode;
        private readonly SalesCommonMaster salesCommon;

        /// <summary>
        /// The amount reported by the payment service, not the requested payMoney.
        /// </summary>
        public decimal ReturnPayValue { get; private set; }
        /// <summary>
        /// 第三方支付单号
        /// </summary>
        public string ReturnTransId { get; private set; }
        /// <summary>
        /// 支付渠道 WXPAY/ALIPAY
        /// </summary>
        public string PayType { get; private set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string Define3 { get; private set; }
        public string PayRemark { get; private set; }
        /// <summary>
        /// POS_BusinessOrder 中待支付单的单号，销售保存后删除
        /// </summary>
        public string orderFileName { get; private set; }

        public FrmOnlinePay(string payCode, decimal payMoney, string salesId, string fkmCode, SalesCommonMaster salesCommon)
        {
            this.payCode = payCode;
            this.payMoney = payMoney;
            this.salesId = salesId;
            this.fkmCode = fkmCode;
            this.salesCommon = salesCommon;
            InitializeComponent();
            lblAmt.Text = "支付金额:￥" + payMoney.ToString("N2");
        }

        private void FrmOnlinePay_Shown(object sender, EventArgs e)
        {
            txtPayCode.Focus();
            // A code handed in by the caller is paid at once, without waiting for Enter.
            if (!string.IsNullOrEmpty(fkmCode))
            {
                txtPayCode.Text = fkmCode;
                OnlinePay();
            }
        }

        private void txtPayCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                OnlinePay();
            else if (e.KeyCode == Keys.Escape)
                btnClose_BtnClick(null, null);
        }

        private void OnlinePay()
        {
            string authCode = txtPayCode.Text.Trim();
            // Only the code's format is checked here; an invalid code creates no order and leaves
            // the form open.
            if (!Utils.checkIsMobilePayCode(authCode))
            {
                ShowTip("付款码无效,请重新扫描顾客付款码.");
                return;
            }
            // The merchant order number is SysConfig.POSId followed by a yyyyMMddHHmmssfff
            // timestamp. The same value also becomes orderFileName, so each scan attempt gets its
            // own pending order.
            string payOrderId = SysConfig.POSId + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            orderFileName = payOrderId;
            //先记录待支付单，支付结果未知时可在订单-支付异常单中补单
            BusinessOrderBLL.GetInstance().ReplaceSavePutOrder(salesCommon, payCode, payMoney, orderFileName, payOrderId);
            Log.SaveLogOnlinePay(string.Format("在线支付:销售单{0},商户单号{1},支付方式{2},金额{3}", salesId, payOrderId, payCode, payMoney));
            PayApplyMaster apply = new PayApplyMaster
            {
                PayOrder = payOrderId,
                PayWay = payCode,
                AuthCode = authCode,
                PayAmt = payMoney.ToString("0.00"),
                StoreName = SysConfig.GetInstance().G_StoreInfo.storeName
            };
            PayReturnMaster result = null;
            // The closure assigns result only if CommPay returns. If result is still null after
            // the dialog, frm.Message supplies the text shown to the cashier.
            FrmWaiting frm = new FrmWaiting((x, y) => { result = new CommPayBLL().CommPay(apply); }, 60, "正在支付,请稍后...", false, true);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog(this);
            // A return_code other than success (compared ignoring case), or no result at all,
            // means the outcome is unknown. The pending order is kept so it can be completed later
            // from the abnormal-order list.
            if (result == null || string.Compare(result.return_code, PayCode.PaySUCCESS, true) != 0)
            {
                string msg = result == null ? frm.Message : result.return_msg;
                Log.SaveLogOnlinePay(string.Format("在线支付结果未知:商户单号{0},{1}", payOrderId, msg));
                DrasaRiaMessageBox.ShowMsg(string.Format("支付结果未知({0}),请到[订单-支付异常单]中查询补单.", msg), "在线支付");
                DialogResult = DialogResult.Cancel;
                return;
            }
            // return_code succeeded but result_code did not: the payment was declined. The form
            // stays open, and the next scan gets a fresh order number.
            if (string.Compare(result.result_code, PayCode.PaySUCCESS, true) != 0)
            {
                //支付被拒绝，删除待支付单，可重新扫码
                BusinessOrderBLL.GetInstance().DeleteOrderByOrderNo(orderFileName);
                Log.SaveLogOnlinePay(string.Format("在线支付失败:商户单号{0},{1}", payOrderId, result.err_code_des));
                ShowTip("支付失败:" + result.err_code_des);
                return;
            }
            // Binds the pending order to the third-party id and channel before the values are
            // handed back to the caller.
            BusinessOrderBLL.GetInstance().UpdateByOrderIdExend(result.ThreeOrderID, result.PayChannel, orderFileName);
            ReturnPayValue = result.PayAmt;
            ReturnTransId = result.ThreeOrderID;
            PayType = result.PayChannel;
            Define3 = payOrderId;
            // For example, channel "WXPAY" produces "WXPAY付款码支付,商户单号:" followed by the merchant
            // order number.
            PayRemark = string.Format("{0}付款码支付,商户单号:{1}", result.PayChannel, payOrderId);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clearing the code means the next scan does not append to the old text.
        /// </summary>
        private void ShowTip(string msg)
        {
            lblMsg.Text = msg;
            txtPayCode.Clear();
            txtPayCode.Focus();
        }

        private void btnClose_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblAmt = new Label();
            this.txtPayCode = new TextBox();
            this.lblMsg = new Label();
            this.btnClose = new UCButton();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(0, 153, 203);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft JhengHei", 14F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Height = 45;
            this.lblTitle.Text = "扫码支付";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAmt.Font = new Font("Microsoft JhengHei", 16F, FontStyle.Bold);
            this.lblAmt.ForeColor = Color.FromArgb(255, 102, 0);
            this.lblAmt.Location = new Point(20, 55);
            this.lblAmt.Size = new Size(380, 34);
            this.txtPayCode.Font = new Font("Microsoft JhengHei", 16F);
            this.txtPayCode.Location = new Point(20, 95);
            this.txtPayCode.MaxLength = 32;
            this.txtPayCode.Size = new Size(380, 36);
            this.txtPayCode.KeyDown += new KeyEventHandler(this.txtPayCode_KeyDown);
            this.lblMsg.Font = new Font("Microsoft JhengHei", 11F);
            this.lblMsg.ForeColor = Color.Red;
            this.lblMsg.Location = new Point(20, 138);
            this.lblMsg.Size = new Size(380, 44);
            this.lblMsg.Text = "请扫描顾客的微信/支付宝付款码";
            this.btnClose.BtnText = "取消(Esc)";
            this.btnClose.FillColor = Color.FromArgb(153, 153, 153);
            this.btnClose.RectColor = Color.FromArgb(153, 153, 153);
            this.btnClose.BtnForeColor = Color.White;
            this.btnClose.Location = new Point(280, 190);
            this.btnClose.Size = new Size(120, 45);
            this.btnClose.BtnClick += new EventHandler(this.btnClose_BtnClick);
            this.BackColor = Color.White;
            this.ClientSize = new Size(420, 250);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.txtPayCode);
            this.Controls.Add(this.lblAmt);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmOnlinePay";
            this.Text = "扫码支付";
            this.Shown += new EventHandler(this.FrmOnlinePay_Shown);
            this.ResumeLayout(false);
        }
    }
}
