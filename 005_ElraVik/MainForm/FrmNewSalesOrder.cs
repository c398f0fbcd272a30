/*
 * Drives a two-tab order screen for a point-of-sale terminal. The first tab pages through sales
 * headers filtered by order number and date range, or by a scanned payment code. It shows the
 * selected order's lines, totals and payments, reprints it, and refunds it by reversing each
 * online payment and then saving a negated "R" copy of the order. The second tab lists stored
 * business orders whose payment ended abnormally; for the selected one it can query the online
 * payment and, if paid, save it as a new "S" sale, or delete the record. objSalesHMaster,
 * lstSalesDetails and lstSalesPay carry the selected sale through binding, display and refund,
 * while lstSelect carries the selected abnormal order through totals, payment query, replacement
 * and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DrasaRia.Common;
using DrasaRia.DataBLL;
using GridReport;
using DrasaRia.TControl;
using System.Windows.Forms;
using DrasaRia.DataModel;
using DrasaRia.TLog;
using DrasaRia.DataBLL.Pays;
using Drasaria.DataModel.Sales;
using Newtonsoft.Json;
using DrasaRia.Global;
using DrasaRia.DataModel.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.Pay;
using DrasaRia.API;
using DrasaRia.TData;
using DrasaRia.DataModel.BTLog;
using DrasaRia.DataBLL.BTLog;
using DrasaRia.Pay.CommBLL;

namespace ElraVik.MainForm
{
    /// <summary>
    /// 描述: 交易查询界面
    /// </summary>
    public partial class FrmNewSalesOrder : Form
    {
        public FrmNewSalesOrder()
        {
            InitializeComponent();
            // Tatotal receives the total row count from the paged query in GetSalesH and is read
            // by SalesHBind to draw the pager; it is zero until the first query runs.
            this.Tatotal = 0;
            // CurrentSalesCommmon is the container passed to the save calls for both refunds and
            // replacement orders; each save overwrites its store, header, lines and payments.
            this.CurrentSalesCommmon = new SalesCommonMaster();
            this.objSalesHMaster = new SalesHMaster();
            // These lists start non-null so SalesDetailBind can call Clear on them before any
            // order has been loaded.
            this.lstSalesDetails = new List<SalesDetailMaster>();
            this.lstSalesPay = new List<SalesPayMaster>();
            // Only the designer's columns are shown, bound through DataPropertyName;
            // auto-generation would add a column for every model property.
            dgvSalesH.AutoGenerateColumns = false;
            // A row height of 40 replaces the designer's 23; the same is done for all four grids.
            dgvSalesH.RowTemplate.Height = 40;
            dgvSalesdetail.AutoGenerateColumns = false;
            dgvSalesdetail.RowTemplate.Height = 40;

            dgvAbnormalH.AutoGenerateColumns = false;
            dgvAbnormalH.RowTemplate.Height = 40;
            dgvAbnormalDeils.AutoGenerateColumns = false;
            dgvAbnormalDeils.RowTemplate.Height = 40;
            // lstPayment is refilled with the enabled payment methods on every GetSalesH call;
            // compute, ReplacementOrder and the replacement button look payment codes up in it.
            this.lstAbnormal = new List<SalesCommonMaster>();
            this.lstPayment = new List<PaymentMaster>();
        }
        /// <summary>
        /// 当前销售信息
        /// </summary>
        public SalesCommonMaster CurrentSalesCommmon { get; set; }

        /// <summary>
        /// 当前销售主表信息
        /// </summary>
        SalesHMaster objSalesHMaster { get; set; }
        /// <summary>
        /// 当前销售单信息
        /// </summary>
        List<SalesDetailMaster> lstSalesDetails { get; set; }

        /// <summary>
        /// 当前销售单支付信息
        /// </summary>
        List<SalesPayMaster> lstSalesPay { get; set; }


        /// <summary>
        /// 异常单
        /// </summary>
        public List<SalesCommonMaster> lstAbnormal { set; get; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public List<PaymentMaster> lstPayment { set; get; }
        /// <summary>
        /// 退款接口IP地址
        /// </summary>
        public string strPayIP = string.Empty;


        /// <summary>
        /// 支付业务类
        /// </summary>
        private CommPayBLL commPayBLL = new CommPayBLL();

        /// <summary>
        /// 选择数据
        /// </summary>
        private SalesCommonMaster lstSelect = new SalesCommonMaster();

        /// <summary>
        /// 订单号统计
        /// </summary>
        private int Tatotal;

        /// <summary>
        /// 退款总金额
        /// </summary>
        public decimal RefundtotalAmount;

        #region  界面加载
        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmNewSalesOrder_Shown(object sender, EventArgs e)
        {
            this.txtOrderNo.Focus();
            // A page size of 15 replaces the designer value of 20 before the first query reads it.
            pagerControl1.PageSize = 15;
            this.txtOrderNo.SetWatermark("请输入订单号");
            // Both pickers take the date part, the first ten characters, of the configured current
            // time string, so the first query covers that single day.
            this.dtpStartDate.Value = DataParse.GetDateTime(SysConfig.CurrentDateTimeString.Substring(0, 10));
            this.dtpEndDate.Value = DataParse.GetDateTime(SysConfig.CurrentDateTimeString.Substring(0, 10));
            // The order matters: SalesHBind selects the first header, SalesDetailBind loads that
            // order's lines and payments, and ShowSalesNews reads all three.
            this.SalesHBind(this.GetSalesH());
            this.SalesDetailBind();
            // The page handler is attached after the first load, so only later page changes rerun
            // the query through it.
            this.pagerControl1.OnPageChanged += pagerControl1_OnPageChanged;
            this.ShowSalesNews();
        }
        #endregion

        #region  退出
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region  重印单据
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrinter_BtnClick(object sender, EventArgs e)
        {
            // Reprint works on the currently selected header; with no selection the number is
            // empty and only a prompt is shown.
            string strSalesNo = objSalesHMaster != null ? objSalesHMaster.salesNo : string.Empty;
            if (strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                DialogResult dlgResult = DrasaRiaMessageBox.ShowConfirmMsg(string.Format("是否重印单据[{0}]?", strSalesNo), "重印提示");
                if (dlgResult == DialogResult.No)
                {
                    return;
                }
                // The header is read again from storage by its number instead of using the grid's
                // object, and spLableSender is set to "Z" on that copy before it is handed to the
                // print form, which is disposed as soon as its constructor returns.
                SalesHMaster salesHMaster = SalesHBLL.GetInstance().GetBySales(strSalesNo);
                salesHMaster.spLableSender = "Z";
                // 打印票据
                using (new GridReport.FrmCommonPrint(salesHMaster, "SalesPrintReportPOS58"))
                {
                }
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("请选择需重印单据");
            }
        }
        #endregion

        #region  退货
        /// <summary>
        /// 退货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefund_BtnClick(object sender, EventArgs e)
        {
            // Refund needs a selected order with a number; F2 reaches this only while the refund
            // button is enabled.
            if (objSalesHMaster != null && !string.IsNullOrEmpty(objSalesHMaster.salesNo))
            {
                DialogResult dlgResult = DrasaRiaMessageBox.ShowConfirmMsg(string.Format("是否退单[{0}]?", objSalesHMaster.salesNo), "提示");
                if (dlgResult == DialogResult.No)
                {
                    return;
                }
                // totalAmount is the sum of every payment line of the order, online or not, and is
                // sent with each online refund as the order amount.
                decimal totalAmount = 0;
                List<SalesPayMaster> lstSP = new List<SalesPayMaster>();
                // Only payment methods matching status=1 are loaded; a payment line whose method
                // is missing here or not flagged onlinePay "1" gets no online refund.
                List<PaymentMaster> lstAll = PaymentBLL.GetInstance().GetModelListEnable("status=1");

                if (lstSalesPay != null && lstSalesPay.Count > 0)
                {
                    // Example: a cash line of 20 and an online line of 30 give totalAmount 50, and
                    // lstSP holds only the 30 line, which is refunded for 30 with an order amount
                    // of 50.
                    totalAmount = lstSalesPay.Sum(p => p.payAmt);
                    foreach (var salesPay in lstSalesPay)
                    {
                        PaymentMaster PayMentEntity = lstAll.Find(p => p.payCode == salesPay.payCode && p.onlinePay == "1");
                        if (PayMentEntity != null && !string.IsNullOrEmpty(PayMentEntity.payCode))
                        {
                            lstSP.Add(salesPay);
                        }
                    }
                }

                bool flag = false;
                if (lstSP != null && lstSP.Count > 0)
                {
                    // The extra confirmation appears only when online lines exist; any answer but
                    // Yes stops before any refund is requested.
                    DialogResult dlgRes = DrasaRiaMessageBox.ShowConfirmMsg("第三方支付退款有风险,请谨慎,是否继续", "确认");
                    if (dlgRes != DialogResult.Yes)
                    {
                        return;
                    }
                    flag = true;
                    foreach (var item in lstSP)
                    {
                        // Refund is evaluated before flag, so every online line is attempted even
                        // after an earlier one fails; flag stays true only if all of them succeed.
                        flag = Refund(totalAmount, item) && flag;
                    }
                }
                else
                {
                    // With no online payments nothing is refunded remotely and the refund document
                    // is written straight away.
                    flag = true;
                }

                // The refund document is saved only after all online refunds succeed;
                // SalesRefundData shows its own failure message if the save does not.
                if (flag && this.SalesRefundData())
                {
                    DrasaRiaMessageBox.ShowMsg("退货成功", "退货");
                    // After a successful refund the current page is queried again and its first
                    // header becomes the selection.
                    this.SalesHBind(this.GetSalesH());
                    this.SalesDetailBind();
                    this.ShowSalesNews();

                    // When an upload is already flagged as running and an authorization token
                    // exists, only a log entry is written; otherwise a data upload is started with
                    // this event's sender.
                    if (CommonParam.GetInstance().UploadStatus && !string.IsNullOrEmpty(APICommonData.ReqestAuthorization))
                    {
                        Log.SaveLogByAPI("后台正在上传数据,请稍后...！");
                    }
                    else
                    {
                        UpDownInfo upDownInfo = new UpDownInfo()
                        {
                            UpDownType = UpDown.DataUpload,
                            Flag = true,
                            ExecuteTime = Utils.Millisecond,
                            Remark = "自动上传销售数据"
                        };
                        CommonSales.ExecuteUpDownData(sender, upDownInfo);
                    }
                }
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("请选择需退货的单据");
            }
        }
        #endregion

        #region  查询SALESH
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblQuery_Click(object sender, EventArgs e)
        {
            // The page resets to 1 so a new filter does not open on a page past the end of its
            // results.
            this.pagerControl1.PageIndex = 1;
            this.SalesHBind(this.GetSalesH());
            this.SalesDetailBind();
            this.ShowSalesNews();
            // The box is cleared only after GetSalesH has read it, ready for the next entry.
            this.txtOrderNo.Text = string.Empty;
            this.txtOrderNo.Focus();
        }

        /// <summary>
        /// 查询SALESH
        /// </summary>
        /// <returns></returns>
        public List<SalesHMaster> GetSalesH()
        {
            string strSalesNo = this.txtOrderNo.Text.Trim();
            string beginDate = this.dtpStartDate.Value.ToString("yyyy-MM-dd");
            string endDate = this.dtpEndDate.Value.ToString("yyyy-MM-dd");
            // In scan mode the text is treated as a payment code: the matching payment row
            // supplies the real order number, and both dates narrow to its payment date. If no
            // payment row matches, the text is searched as an order number with the picker dates.
            if (this.chkSaoMa.Checked && strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                SalesPayMaster SalePays = SalesPayBLL.GetInstance().GetSalesHSalesNo(strSalesNo);
                if (SalePays != null && !string.IsNullOrEmpty(SalePays.salesNo))
                {
                    strSalesNo = SalePays.salesNo;
                    beginDate = string.Format("{0}", SalePays.payDate);
                    endDate = string.Format("{0}", SalePays.payDate);
                }
            }

            List<SalesHMaster> lstsalesH = new List<SalesHMaster>();
            // Both reads run inside FrmWaiting with a 60 timeout value; results come back through
            // the captured lstPayment, lstsalesH and Tatotal, which are read only after ShowDialog
            // returns.
            Form frm = new FrmWaiting(delegate
            {
                lstPayment = PaymentBLL.GetInstance().GetModelListEnable("status=1");
                lstsalesH = SalesHBLL.GetInstance().GetListSalesH(strSalesNo, beginDate, endDate, pagerControl1.PageSize, pagerControl1.PageIndex, out Tatotal);
            }, 60, "正在获取订单信息，请稍后...", false, true);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog(this);

            if (lstsalesH != null && lstsalesH.Count > 0)
            {
                // Line numbers continue across pages: page 3 with a page size of 15 gives sPageNo
                // 30, so the rows are numbered 31 to 45.
                int sPageNo = (pagerControl1.PageIndex - 1) * pagerControl1.PageSize; int nSeq = 1;
                lstsalesH.ForEach(p => p.lineNo = sPageNo + nSeq++);
            }
            return lstsalesH;

        }
        /// <summary>
        /// 订单信息绑定
        /// </summary>
        public void SalesHBind(List<SalesHMaster> lstSalesh)
        {
            // Clearing DataSource first makes the grid rebind even when it is given the same list
            // object.
            this.dgvSalesH.DataSource = null;
            this.dgvSalesH.DataSource = lstSalesh;
            // The first row becomes the selected order; a null or empty list leaves no selection,
            // so print and refund fall through to their prompts.
            this.objSalesHMaster = lstSalesh != null && lstSalesh.Count > 0 ? lstSalesh[0] : null;
            // DrawControl is given the total record count from the last GetSalesH, not the number
            // of rows on this page.
            this.pagerControl1.DrawControl(Tatotal);
        }
        /// <summary>
        /// 订单详细信息绑定
        /// </summary>
        public void SalesDetailBind()
        {
            // Both lists are emptied first so that, with no selected order, totals and refund see
            // no lines or payments left from a previous order.
            this.lstSalesDetails.Clear();
            this.lstSalesPay.Clear();
            string strSalesNo = objSalesHMaster != null ? objSalesHMaster.salesNo : null;
            this.dgvSalesdetail.DataSource = null;
            if (strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                List<SalesDetailMaster> lstSalesDetail = SalesDetailBLL.GetInstance().GetModelBySalesDetails(strSalesNo);
                // This local list hides the form's lstSalesPay until it is assigned to it below.
                List<SalesPayMaster> lstSalesPay = SalesPayBLL.GetInstance().GetModelBySalesPay(strSalesNo);
                // Lines with a free quantity get "(赠)" appended to their name in the loaded copy,
                // so a line named A with freeQty 1 shows as "A(赠)".
                lstSalesDetail.ForEach(p => p.itemName = p.freeQty > 0 ? p.itemName + "(赠)" : p.itemName);
                this.dgvSalesdetail.DataSource = lstSalesDetail;
                this.lstSalesDetails = lstSalesDetail;
                this.lstSalesPay = lstSalesPay;
            }
        }

        /// <summary>
        /// 显示订单信息
        /// </summary>
        public void ShowSalesNews()
        {
            // sgn stays -1 and is used only in the refund-button test.
            int sgn = -1;
            // With no selected order the labels and the refund button keep their previous values.
            if (objSalesHMaster != null)
            {
                // Refund orders store negative quantities, so symbol -1 turns them positive for
                // display: lines of -2 and -1 show a total of 3.
                int symbol = objSalesHMaster.salesType == "R" ? -1 : 1;
                // The button is off for "R" orders; for any other order it is on when the summed
                // sales quantity is greater than the summed outQty multiplied by sgn.
                btnRefund.Enabled = objSalesHMaster.salesType == "R" ? false : (this.lstSalesDetails.Sum(p => p.salesQty) > this.lstSalesDetails.Sum(p => p.outQty) * sgn ? true : false);//判断数量是否退完退货按钮是否可用
                // The piece count is the number of lines, not the sum of quantities.
                this.lblNumber.Text = string.Format("总件数:{0}", this.lstSalesDetails.Count);
                this.lblQty.Text = string.Format("总数量:{0}", this.lstSalesDetails.Sum(p => p.salesQty) * symbol);
                this.lblZengSong.Text = string.Format("赠送:{0}", this.lstSalesDetails.Sum(p => p.freeQty));
                this.lblRemark.Text = string.Format("备注:{0}", this.objSalesHMaster.remark);
                string strPayName = string.Empty;
                // Each payment is put in front of the text built so far, so cash 20 then online 30
                // builds "online:30,cash:20,", and Trim removes the trailing comma; payments
                // therefore appear in reverse order.
                foreach (SalesPayMaster model in this.lstSalesPay)
                {
                    strPayName = string.Format("{0}:{1}", model.payName, model.payAmt) + "," + strPayName;
                }
                this.lblPayName.Text = string.Format("支付信息:{0}", strPayName.Trim(','));
            }
        }
        /// <summary>
        /// 写入退货单
        /// </summary>
        public bool SalesRefundData()
        {
            try
            {
                SalesHMaster salesHRefund = new SalesHMaster();
                List<SalesDetailMaster> lstSalesRefund = new List<SalesDetailMaster>();
                List<SalesPayMaster> lstSalesPayRefund = new List<SalesPayMaster>();

                // The JSON round trip produces separate copies, so negating amounts and replacing
                // ids leaves the selected order and its lists unchanged.
                salesHRefund = JsonConvert.DeserializeObject<SalesHMaster>(JsonConvert.SerializeObject(objSalesHMaster));
                // The refund gets a new id, and its handover, times, creator, cashier and company
                // come from the current session and store; posId stays as copied from the original
                // header.
                salesHRefund.id = Utils.GuidToStringID();
                salesHRefund.handoverId = SysConfig.GetInstance().HandoverHId;//交班id
                salesHRefund.salesTime = Utils.CurrentDateTimeToString;
                salesHRefund.createTime = Utils.CurrentDateTimeToString;
                salesHRefund.createBy = SysConfig.GetInstance().G_LoginStaff.staffCode;
                salesHRefund.salesDate = Utils.CurrentDateToString;
                salesHRefund.salesType = "R";
                // Header amounts and quantity are negated, so a sale of 50.00 becomes a refund of
                // -50.00.
                salesHRefund.retailAmt = -salesHRefund.retailAmt;
                salesHRefund.salesAmt = -salesHRefund.salesAmt;
                salesHRefund.payAmt = -salesHRefund.payAmt;
                // The number is "R" followed by the next number GetMaxSalesNo returns for this
                // POS.
                salesHRefund.salesNo = salesHRefund.salesType + SalesHBLL.GetInstance().GetMaxSalesNo(SysConfig.POSId, false, true);
                salesHRefund.salesTime = Utils.CurrentDateTimeToString;
                salesHRefund.cashierId = SysConfig.GetInstance().G_LoginStaff.id;
                salesHRefund.cashierName = SysConfig.GetInstance().G_LoginStaff.staffName;
                salesHRefund.cashierCode = SysConfig.GetInstance().G_LoginStaff.staffCode;
                salesHRefund.parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode;
                salesHRefund.compCode = SysConfig.GetInstance().G_StoreInfo.compCode;
                //获取销售编号    MMdd+pos+后四位
                string daySerialNum = string.Empty;
                // The day serial is the current MMdd, then posId, then the last four characters of
                // the number: posId "01" and number "R0012345678" give MMdd + "01" + "5678";
                // numbers shorter than eight characters leave it empty.
                if (salesHRefund.salesNo.Length >= 8)
                {
                    daySerialNum = DateTime.Now.ToString("MMdd") + salesHRefund.posId + salesHRefund.salesNo.Substring(salesHRefund.salesNo.Length - 4, 4);
                }
                salesHRefund.daySerialNum = daySerialNum;
                salesHRefund.salesQty = -salesHRefund.salesQty;
                lstSalesRefund = JsonConvert.DeserializeObject<List<SalesDetailMaster>>(JsonConvert.SerializeObject(this.lstSalesDetails));
                // Each line keeps its original ids in the Orig fields, takes the original quantity
                // as outQty, negates its quantity and recomputes its rounded amount: price 12.50
                // with quantity 2 becomes quantity -2 and amount -25.00.
                lstSalesRefund.ForEach(p => { p.OrigSalesId = p.salesId; p.OrigSalesNo = p.salesNo; p.OrigId = p.id; p.outQty = p.salesQty; p.salesQty = -p.salesQty; p.salesId = salesHRefund.id; p.id = Utils.GuidToStringID(); p.salesNo = salesHRefund.salesNo; p.salesAmt = Math.Round((p.salesPrice * p.salesQty), 2); p.parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode; p.compCode = SysConfig.GetInstance().G_StoreInfo.compCode; });
                // Payment lines are copied with negated amounts, new ids, type "R" and the refund
                // header's number, times, cashier and handover, and are marked not uploaded.
                lstSalesPayRefund = JsonConvert.DeserializeObject<List<SalesPayMaster>>(JsonConvert.SerializeObject(this.lstSalesPay));
                lstSalesPayRefund.ForEach(p =>
                {
                    p.id = Utils.GuidToStringID();
                    p.payAmt = -p.payAmt;
                    p.salesId = salesHRefund.id;
                    p.salesNo = salesHRefund.salesNo;
                    p.payDate = salesHRefund.salesDate;
                    p.payTime = salesHRefund.salesTime;
                    p.posId = salesHRefund.posId;
                    p.salesType = "R";
                    p.salesTypeName = "退货单据";
                    p.cashierId = salesHRefund.cashierId;
                    p.cashierName = salesHRefund.cashierName;
                    p.cashierCode = salesHRefund.cashierCode;
                    p.handoverId = salesHRefund.handoverId;
                    p.isUpload = 0;
                    p.createTime = salesHRefund.createTime;
                    p.createBy = salesHRefund.createBy;
                    p.parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode;
                    p.compCode = SysConfig.GetInstance().G_StoreInfo.compCode;
                });
                this.CurrentSalesCommmon.storeId = SysConfig.GetInstance().G_StoreInfo.id;
                this.CurrentSalesCommmon.storeName = SysConfig.GetInstance().G_StoreInfo.storeName;
                this.CurrentSalesCommmon.objSalesH = salesHRefund;
                this.CurrentSalesCommmon.lstSalesDetail = lstSalesRefund;
                this.CurrentSalesCommmon.lstSalesPay = lstSalesPayRefund;

                // The header, lines and payments are saved together through SaveRefundSales; a
                // failed result or any exception shows a failure message and returns false.
                if (SalesCommonBLL.GetInstance().SaveRefundSales(this.CurrentSalesCommmon).IsSuccess)
                {
                    Log.SaveLogByBusiness(string.Format("退货成功 操作人员:{0}; 销售单号:{1},销售金额:{2},销售行数:{3}", "1", this.CurrentSalesCommmon.objSalesH.salesNo, this.CurrentSalesCommmon.lstSalesDetail.Sum(p => p.salesAmt).ToString("N2"), this.CurrentSalesCommmon.lstSalesDetail.Count.ToString()));
                    return true;
                }
                else
                {
                    DrasaRiaMessageBox.ShowMsg("退货失败", "退货");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged to the online payment log together with their message.
                Log.SaveLogOnlinePay("写入退货单失败:" + ex.Message);
                DrasaRiaMessageBox.ShowMsg("退货失败", "退货");
                return false;
            }
        }

        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="totalAmount"></param>
        /// <param name="salesPay"></param>
        /// <returns></returns>
        public bool Refund(decimal totalAmount, SalesPayMaster salesPay)
        {
            // RefundAmt is this payment line's amount and OrderAmt the whole order's; ThirdOrderID
            // is the provider transaction id stored on the line, and RefundOrderID is "R" plus the
            // current time down to milliseconds.
            RefundApplyMaster RefundMaster = new RefundApplyMaster()
            {
                RefundAmt = salesPay.payAmt.ToString(),
                PayWay = salesPay.payCode,
                ThirdOrderID = salesPay.payTransId,
                RefundOrderID = "R" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                OrderAmt = totalAmount.ToString(),
                StoreName = SysConfig.GetInstance().G_StoreInfo.storeName
            };

            // A local CommPayBLL is used here; the form's field serves only the payment query.
            CommPayBLL commPayBLL = new CommPayBLL();
            ReturnRefundMaster ReturnMaster = new ReturnRefundMaster();

            // The refund request runs inside the waiting form with a 180 timeout value; its result
            // comes back through the captured ReturnMaster.
            FrmWaiting wait = new FrmWaiting(delegate
            {
                ReturnMaster = commPayBLL.CommRefund(RefundMaster);


            }, 180, "正在申请退款,请稍等...", false, true);
            wait.StartPosition = FormStartPosition.CenterScreen;
            wait.ShowDialog(this);
            // A non-empty Message from the waiting form is shown and counts as failure before the
            // response is examined.
            if (!string.IsNullOrEmpty(wait.Message))
            {
                DrasaRiaMessageBox.ShowMsg(wait.Message);
                return false;
            }
            // Success needs both return_code and result_code equal to "SUCCESS", ignoring case; a
            // null response fails.
            if (ReturnMaster != null && string.Compare(ReturnMaster.return_code, "SUCCESS", true) == 0 && string.Compare(ReturnMaster.result_code, "SUCCESS", true) == 0)
            {
                DrasaRiaMessageBox.ShowMsg(string.Format("[{0}]申请退款成功,退款金额:[{1}]", salesPay.payName, salesPay.payAmt.ToString()));
                Log.SaveLogOnlinePay(string.Format("[{0}]申请退款成功,退款金额:[{1}],订单号:{2},退款订单号:{3},退款操作人:{4}", salesPay.payName, salesPay.payAmt.ToString(), salesPay.salesNo, RefundMaster.RefundOrderID, SysConfig.GetInstance().G_LoginStaff.staffName));

                return true;

            }
            // The error code and message come from the return fields only when return_code itself
            // is not SUCCESS; result_code and err_code_des are reported whenever a response
            // exists.
            string errorCode = ReturnMaster != null && string.Compare(ReturnMaster.return_code, "SUCCESS", true) != 0 ? ReturnMaster.return_code : string.Empty;
            string errorMsg = ReturnMaster != null && string.Compare(ReturnMaster.return_code, "SUCCESS", true) != 0 ? ReturnMaster.return_msg : string.Empty;
            string result_code = ReturnMaster != null ? ReturnMaster.result_code : string.Empty;
            string result_errodes = ReturnMaster != null ? ReturnMaster.err_code_des : string.Empty;
            DrasaRiaMessageBox.ShowMsg(string.Format("[{0}]申请退款失败,退款金额:[{1}],错误码:[{2},{3}],错误描述;[{4},{5}]", salesPay.payName, salesPay.payAmt.ToString(), errorCode, result_code, errorMsg, result_errodes));
            Log.SaveLogOnlinePay(string.Format("[{0}]申请退款失败,退款金额:[{1}],订单号:{2},退款订单号:{3},退款操作人:{4},错误码:[{5},{6}],错误描述;[{7},{8}]", salesPay.payName, salesPay.payAmt.ToString(), RefundMaster.ThirdOrderID, salesPay.salesNo, SysConfig.GetInstance().G_LoginStaff.staffName, errorCode, result_code, errorMsg, result_errodes));
            return false;



        }
        #endregion
        #region  是否扫码退货
        /// <summary>
        /// 是否扫码退货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSaoMa_CheckedChanged(object sender, EventArgs e)
        {
            // Checking switches the watermark to the payment-code prompt and clears the box, since
            // GetSalesH will treat its text as a payment code; unchecking keeps the text.
            if (chkSaoMa.Checked)
            {
                this.txtOrderNo.SetWatermark("请扫第三方支付退款码");
                this.txtOrderNo.Text = string.Empty;
                this.txtOrderNo.Focus();
            }
            else
            {
                this.txtOrderNo.SetWatermark("请输入订单号");
                this.txtOrderNo.Focus();
            }
        }
        #endregion

        #region  单机销售单显示订单详情
        /// <summary>
        /// 显示订单详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSalesH_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                List<SalesHMaster> lstSalesh = (List<SalesHMaster>)this.dgvSalesH.DataSource;
                // A row index outside the bound list keeps the previous selection, but its details
                // are still reloaded and shown.
                if (lstSalesh != null && e.RowIndex <= lstSalesh.Count - 1)
                {
                    objSalesHMaster = lstSalesh[e.RowIndex];
                }
                this.SalesDetailBind();
                this.ShowSalesNews();
            }
            // Focus returns to the order box after every click so the next entry can be typed at
            // once.
            this.txtOrderNo.Focus();
        }

        /// <summary>
        /// 订单信息绑定切换页输
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerControl1_OnPageChanged(object sender, EventArgs e)
        {
            // The pager has already changed PageIndex; the query reruns for that page and its
            // first header becomes the selection.
            this.SalesHBind(this.GetSalesH());
            this.SalesDetailBind();
            this.ShowSalesNews();
        }

        /// <summary>
        /// 退货单标红
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSalesH_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // This runs for every painted cell; a row whose type name is "退货单" gets a red fore
            // color in its row style, which then stays on that row.
            if (e.RowIndex > -1 && dgvSalesH.Rows[e.RowIndex].Cells["salesTypeName"].Value.ToString() == "退货单")
            {
                dgvSalesH.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
        }
        #endregion

        private void FrmNewSalesOrder_KeyDown(object sender, KeyEventArgs e)
        {
            //焦点在文本框/表格时热键同样生效(KeyPreview)
            this.tabControl1_KeyDown(sender, e);
            // With KeyPreview on, the form sees keys first; Enter, End and F1 to F5 are marked
            // handled so the focused control does not act on them as well.
            e.Handled = e.KeyCode == Keys.Return || e.KeyCode == Keys.End || (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F5);
        }

        #region  异常单查询
        /// <summary>
        /// 切换页查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Each return to the sales tab goes back to page 1 and reloads the list and the first
            // order.
            if (this.tabControl1.SelectedIndex == 0)
            {
                //加载销售单
                pagerControl1.PageIndex = 1;
                this.SalesHBind(this.GetSalesH());
                this.SalesDetailBind();
                this.ShowSalesNews();

            }
            // Each visit to the abnormal tab queries the stored orders again.
            if (this.tabControl1.SelectedIndex == 1)
            {
                //加载异常单
                AbnormalData();
            }
        }

        /// <summary>
        /// 异常单信息
        /// </summary>
        private void AbnormalData()
        {
            //异常数据
            this.lstAbnormal = GetAbnormalData();
            // A null result is replaced by an empty list and the detail grid and labels are
            // cleared.
            if (lstAbnormal == null)
            {
                lstAbnormal = new List<SalesCommonMaster>();
                this.dgvAbnormalDeils.DataSource = null;
                this.lblnumber1.Text = string.Format("件数:");
                this.lblCountAmt.Text = string.Format("总金额:");
                this.lblPayCode.Text = string.Format("支付方式:");
            }
            else if (lstAbnormal.Count > 0)
            {
                // The first entry becomes lstSelect, so delete and replacement act on it until
                // another row is clicked.
                lstSelect = lstAbnormal[0];
                if (lstAbnormal[0] != null && lstAbnormal[0].lstSalesDetail != null && lstAbnormal[0].lstSalesDetail.Count > 0)
                {
                    // Line amounts are recomputed as unrounded price times quantity before
                    // binding; ReplacementOrder later sums these values for its totals.
                    lstAbnormal[0].lstSalesDetail.ForEach(p => p.salesAmt = p.salesPrice * p.salesQty);
                    this.dgvAbnormalDeils.DataSource = lstAbnormal[0].lstSalesDetail;
                    compute(lstSelect);
                }
            }
            else
            {
                this.dgvAbnormalDeils.DataSource = null;
                this.lblnumber1.Text = string.Format("件数:");
                this.lblCountAmt.Text = string.Format("总金额:");
                this.lblPayCode.Text = string.Format("支付方式:");
            }
            // The header grid is bound to the same list last, so BindChData can index its
            // DataSource by row.
            this.dgvAbnormalH.DataSource = this.lstAbnormal;
        }

        /// <summary>
        /// 异常单查询
        /// </summary>
        /// <returns></returns>
        private List<SalesCommonMaster> GetAbnormalData()
        {
            List<BusinessOrder> lstOrders = new List<BusinessOrder>();

            // The query runs inside the waiting form with a 60 timeout value; the orders come back
            // through the captured lstOrders.
            Form frm = new FrmWaiting(delegate
            {
                //查询订单
                lstOrders = BusinessOrderBLL.GetInstance().GetBusinessOrder();
            }, 60, "正在获取异常单信息，请稍后...", false, true);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog(this);
            List<SalesCommonMaster> lstSalesComm = new List<SalesCommonMaster>();
            // Line numbers of the abnormal list start at 1001.
            int i = 1001;
            if (lstOrders != null && lstOrders.Count > 0)
            {
                foreach (var item in lstOrders)
                {
                    SalesCommonMaster objSalesComMaster = new SalesCommonMaster();
                    // Each record's BusinessContent is parsed as JSON into a sales container
                    // holding its lines.
                    objSalesComMaster = new DrasaRia.Common.JsonFile<SalesCommonMaster>().GetInstanceByStr(item.BusinessContent);
                    objSalesComMaster.LineNo = i;
                    objSalesComMaster.CreatedTime = item.CreatedTime;
                    objSalesComMaster.PayCode = item.PayCode;
                    objSalesComMaster.PayAmt = item.OrderAmt;
                    // Order fields are stored in reused slots: OrderId in tableName, OrderNo in
                    // TableSalesNo, PayReturnNo in tableId and PayChannel in Remark;
                    // OnlinePayQuery reads the first, third and fourth back, and delete and
                    // replacement remove the record by TableSalesNo.
                    objSalesComMaster.tableName = item.OrderId;
                    objSalesComMaster.TableSalesNo = item.OrderNo;
                    objSalesComMaster.tableId = item.PayReturnNo;
                    objSalesComMaster.Remark = item.PayChannel;
                    i++;
                    lstSalesComm.Add(objSalesComMaster);
                }
            }
            return lstSalesComm;

        }

        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="_nIndex"></param>
        private void BindChData(int _nIndex)
        {
            // The clicked row's entry is read from the header grid's bound list.
            List<SalesCommonMaster> lstdgvAbnormalData = (List<SalesCommonMaster>)dgvAbnormalH.DataSource;
            if (lstdgvAbnormalData != null && _nIndex <= lstdgvAbnormalData.Count)
            {
                SalesCommonMaster AbnormalData = lstdgvAbnormalData[_nIndex];
                // Entries without lines are skipped, leaving the previous selection and detail
                // grid in place.
                if (AbnormalData != null && AbnormalData.lstSalesDetail != null && AbnormalData.lstSalesDetail.Count > 0)
                {
                    lstSelect = AbnormalData;
                    AbnormalData.lstSalesDetail.ForEach(p => p.salesAmt = p.salesPrice * p.salesQty);
                    this.dgvAbnormalDeils.DataSource = AbnormalData.lstSalesDetail;
                    compute(AbnormalData);
                }
            }
        }

        /// <summary>
        /// 总数量总金额
        /// </summary>
        /// <param name="salesCommonMaster"></param>
        public void compute(SalesCommonMaster salesCommonMaster)
        {
            if (salesCommonMaster != null && salesCommonMaster.lstSalesDetail != null && salesCommonMaster.lstSalesDetail.Count > 0)
            {
                string countAmt = salesCommonMaster.lstSalesDetail.Count().ToString();
                decimal sumAmt = salesCommonMaster.lstSalesDetail.Sum(p => p.salesAmt);
                // The payment name is found by lstSelect's PayCode, not the parameter's, so
                // callers set lstSelect first, as both callers do.
                PaymentMaster paymentMaster = lstPayment.Find(p => p.payCode == lstSelect.PayCode);
                // Example: lines of 2×5.00, 1×3.50 and 4×1.00 show 3 pieces and a total of 17.50.
                this.lblnumber1.Text = string.Format("件数:{0}", countAmt);
                this.lblCountAmt.Text = string.Format("总金额:{0}", sumAmt.ToString("N2"));
                this.lblPayCode.Text = string.Format("支付方式:{0}", paymentMaster.payName);
            }
            else
            {
                this.lblnumber1.Text = string.Format("件数:");
                this.lblCountAmt.Text = string.Format("总金额:");
                this.lblPayCode.Text = string.Format("支付方式:");
            }
        }
        #endregion

        #region  补单 删除异常单
        /// <summary>
        /// 异常单查询订单是否支付
        /// </summary>
        /// <param name="ThirdOrderId"></param>
        /// <returns></returns>
        public bool OnlinePayQuery(out string ThirdOrderId)
        {
            try
            {
                QueryPayMaster paramMaster = new QueryPayMaster();

                // The query sends the stored OrderId as the payment order and PayReturnNo as the
                // query order.
                paramMaster.PayOrder = lstSelect.tableName;
                // An empty Remark, meaning no stored channel, falls back to "WXPAY".
                paramMaster.PayChannel = lstSelect.Remark != "" ? lstSelect.Remark : "WXPAY"; ;
                paramMaster.PayWay = lstSelect.PayCode;
                paramMaster.QueryOrder = lstSelect.tableId;
                // PayTime is the day of the order's creation time as yyyyMMdd, or today's date
                // when CreatedTime is empty.
                paramMaster.PayTime = lstSelect.CreatedTime != "" ? Convert.ToDateTime(lstSelect.CreatedTime).ToString("yyyyMMdd") : DateTime.Now.ToString("yyyyMMdd");
                paramMaster.StoreCode = SysConfig.GetInstance().G_StoreInfo.storeSysCode;
                paramMaster.StoreId = SysConfig.GetInstance().G_StoreInfo.id;
                Log.SaveLogOnlinePay(string.Format("[手动补单]在线支付异常订单发起订单查询,单据号:{0},单据金额:{1},支付方式:{2},补单人:{3}", lstSelect.tableName, lstSelect.PayAmt, lstSelect.PayCode, DrasaRia.Global.SysConfig.GetInstance().G_LoginStaff.staffName));
                QueryReturnMaster queryMaster = commPayBLL.CommQueryPay(paramMaster);
                // Paid means both codes equal PaySUCCESS, ignoring case; the provider's
                // ThreeOrderID is then returned as the third-party order id.
                if (string.Compare(queryMaster.return_code, PayCode.PaySUCCESS, true) == 0 && string.Compare(queryMaster.result_code, PayCode.PaySUCCESS, true) == 0)
                {

                    ThirdOrderId = queryMaster.ThreeOrderID;
                    return true;
                }
                else
                {
                    ThirdOrderId = string.Empty;
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception is treated as not paid with an empty id, which the button reports
                // as an order not found.
                ThirdOrderId = string.Empty;
                return false;
            }
        }
        /// <summary>
        /// 写入补单
        /// </summary>
        /// <param name="isQueryOK"></param>
        /// <param name="ThirdOrderId"></param>
        /// <param name="strSalesId"></param>
        /// <returns></returns>
        public bool ReplacementOrder(bool isQueryOK, string ThirdOrderId, out string strSalesId)
        {
            try
            {

                SalesHMaster salesHRefund = new SalesHMaster();
                List<SalesDetailMaster> lstSalesRefund = new List<SalesDetailMaster>();
                List<SalesPayMaster> lstSalesPayRefund = new List<SalesPayMaster>();
                // The quantity total goes through N2 text, so a sum of 3.456 becomes 3.46.
                decimal totalQty = decimal.Parse(lstSelect.lstSalesDetail.Sum(p => p.salesQty).ToString("N" + 2));
                // The amount total sums the line amounts set when the order was loaded or clicked,
                // without rounding.
                decimal totalAmt = lstSelect.lstSalesDetail.Sum(p => p.salesAmt);
                salesHRefund.salesQty = decimal.Round(totalQty, 2);
                // The new header id is also returned through strSalesId.
                salesHRefund.id = strSalesId = Utils.GuidToStringID();
                salesHRefund.handoverId = SysConfig.GetInstance().HandoverHId;//交班id
                salesHRefund.salesTime = Utils.CurrentDateTimeToString;
                salesHRefund.createTime = Utils.CurrentDateTimeToString;
                salesHRefund.createBy = SysConfig.GetInstance().G_LoginStaff.staffCode;
                salesHRefund.salesDate = Utils.CurrentDateToString;
                // The replacement is a normal "S" sale of biz type "LS" whose retail, sales and
                // paid amounts all equal the summed line amounts, and its remark marks it as a
                // manual replacement.
                salesHRefund.salesType = "S";
                salesHRefund.retailAmt = totalAmt;
                salesHRefund.salesAmt = totalAmt;
               salesHRefund.payAmt = totalAmt;
                salesHRefund.bizType = "LS";
                // The number is "S" followed by the next number GetMaxSalesNo returns for this
                // POS.
                salesHRefund.salesNo = salesHRefund.salesType + SalesHBLL.GetInstance().GetMaxSalesNo(SysConfig.POSId, false, true);
                salesHRefund.salesTime = Utils.CurrentDateTimeToString;
                salesHRefund.cashierId = SysConfig.GetInstance().G_LoginStaff.id;
                salesHRefund.cashierName = SysConfig.GetInstance().G_LoginStaff.staffName;
                salesHRefund.cashierCode = SysConfig.GetInstance().G_LoginStaff.staffCode;
                // posId and outStoreId come from the current configuration; refund copies take
                // posId from the original header instead.
                salesHRefund.posId = SysConfig.POSId;
                salesHRefund.outStoreId = SysConfig.GetInstance().G_StoreInfo.id;
                //获取销售编号    MMdd+pos+后四位
                string daySerialNum = string.Empty;
                // The day serial follows the same MMdd + posId + last four characters rule as in
                // SalesRefundData.
                if (salesHRefund.salesNo.Length >= 8)
                {
                    daySerialNum = DateTime.Now.ToString("MMdd") + salesHRefund.posId + salesHRefund.salesNo.Substring(salesHRefund.salesNo.Length - 4, 4);
                }
                salesHRefund.daySerialNum = daySerialNum;
                salesHRefund.salesQty = totalQty;
                salesHRefund.remark = string.Format("该单据为手动补单(已支付)");
                salesHRefund.parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode;
                salesHRefund.compCode = SysConfig.GetInstance().G_StoreInfo.compCode;

                // Lines are copied through JSON; quantities stay positive, outQty takes the same
                // value, and each amount is rounded to two places.
                lstSalesRefund = JsonConvert.DeserializeObject<List<SalesDetailMaster>>(JsonConvert.SerializeObject(this.lstSelect.lstSalesDetail));
                lstSalesRefund.ForEach(p =>
                {
                    p.OrigSalesId = p.salesId;
                    p.OrigSalesNo = p.salesNo;
                    p.OrigId = p.id;
                    p.outQty = p.salesQty;
                    p.salesQty = p.salesQty;
                    p.salesId = salesHRefund.id;
                    p.id = Utils.GuidToStringID();
                    p.salesNo = salesHRefund.salesNo;
                    p.salesAmt = Math.Round((p.salesPrice * p.salesQty), 2);
                    p.parentCompCode = salesHRefund.parentCompCode;
                    p.compCode = salesHRefund.compCode;
                    p.salesTime = salesHRefund.salesTime;
                    p.outStoreId = SysConfig.GetInstance().G_StoreInfo.id;
                    p.createBy = salesHRefund.createBy;
                    p.createTime = salesHRefund.createTime;
                    p.handoverId = salesHRefund.handoverId;
                    p.posId = salesHRefund.posId;
                });
                // One payment line carries the full amount, uses the method found by the stored
                // PayCode, and records the queried third-party order id as payTransId.
                PaymentMaster payMentMaster = lstPayment.Find(p => p.payCode == lstSelect.PayCode);
                SalesPayMaster salePay = new SalesPayMaster();
                salePay.id = Utils.GuidToStringID();
                salePay.payCode = payMentMaster.payCode;
                salePay.payName = payMentMaster.payName;
                salePay.payAmt = totalAmt;
                salePay.salesId = salesHRefund.id;
                salePay.salesNo = salesHRefund.salesNo;
                salePay.payDate = salesHRefund.salesDate;
                salePay.payTime = salesHRefund.salesTime;
                salePay.posId = salesHRefund.posId;
                salePay.salesType = "S";
                salePay.salesTypeName = "销售出库";
                salePay.cashierId = salesHRefund.cashierId;
                salePay.cashierName = salesHRefund.cashierName;
                salePay.cashierCode = salesHRefund.cashierCode;
                salePay.handoverId = salesHRefund.handoverId;
                salePay.isUpload = 0;
                salePay.createTime = salesHRefund.createTime;
                salePay.createBy = salesHRefund.createBy;
                salePay.parentCompCode = salesHRefund.parentCompCode;
                salePay.compCode = salesHRefund.compCode;
                salePay.lineNo = 1;
                salePay.payId = payMentMaster.id;
                salePay.posId = SysConfig.POSId;
                salePay.payTransId = ThirdOrderId;
                salePay.bizType = "LS";
                lstSalesPayRefund.Add(salePay);

                this.CurrentSalesCommmon.storeId = SysConfig.GetInstance().G_StoreInfo.id;
                this.CurrentSalesCommmon.storeName = SysConfig.GetInstance().G_StoreInfo.storeName;
                this.CurrentSalesCommmon.objSalesH = salesHRefund;
                this.CurrentSalesCommmon.lstSalesDetail = lstSalesRefund;
                this.CurrentSalesCommmon.lstSalesPay = lstSalesPayRefund;

                // On a successful save the business order is deleted by TableSalesNo, so it drops
                // off the abnormal list at the next reload.
                if (SalesCommonBLL.GetInstance().SaveSalesNo(this.CurrentSalesCommmon).IsSuccess)
                {
                    BusinessOrderBLL.GetInstance().DeleteOrderByOrderNo(lstSelect.TableSalesNo);
                    Log.SaveLogByBusiness(string.Format("补单成功 操作人员:{0}; 销售单号:{1},销售金额:{2},销售行数:{3}", "1", this.CurrentSalesCommmon.objSalesH.salesNo, this.CurrentSalesCommmon.lstSalesDetail.Sum(p => p.salesAmt).ToString("N2"), this.CurrentSalesCommmon.lstSalesDetail.Count.ToString()));
                    return true;
                }
                else
                {
                    DrasaRiaMessageBox.ShowMsg("补单失败", "补单");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // On an exception the id output is emptied and the error is logged; the caller
                // then reports failure.
                strSalesId = string.Empty;
                Log.SaveLogByBusiness("写入补单失败:" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_BtnClick(object sender, EventArgs e)
        {
            // The action needs lines in the detail grid; it acts on lstSelect, which is set by the
            // last load or click.
            if (dgvAbnormalDeils.Rows.Count <= 0)
            {
                DrasaRiaMessageBox.ShowMsg("无单据信息");
                return;
            }
            if (DrasaRiaMessageBox.ShowConfirmMsg(string.Format("是否确认删除单据:[{0}]", lstSelect.CreatedTime), "确认") != DialogResult.Yes)
            {
                return;
            }
            // The record is removed by TableSalesNo and the list is reloaded, selecting its first
            // entry again.
            BusinessOrderBLL.GetInstance().DeleteOrderByOrderNo(lstSelect.TableSalesNo);
            this.AbnormalData();
        }
        /// <summary>
        /// 补单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuOrder_BtnClick(object sender, EventArgs e)
        {
            // Like delete, this needs lines in the detail grid and acts on lstSelect.
            if (dgvAbnormalDeils.Rows.Count <= 0)
            {
                DrasaRiaMessageBox.ShowMsg("无单据信息");
                return;
            }
            if (DrasaRiaMessageBox.ShowConfirmMsg(string.Format("是否确认手动补单:[{0}]", lstSelect.CreatedTime), "确认") != DialogResult.Yes)
            {
                return;
            }
            bool isQueryOk = false;
            string ThirdOrderId = string.Empty;


            PaymentMaster Payment = this.lstPayment.Find(p => p.payCode == lstSelect.PayCode);
            // Only orders paid with an online method are queried; any other method ends in the
            // "not found" message below.
            if (Payment != null && !string.IsNullOrEmpty(Payment.payCode) && Payment.IsOnlinePay)
            {
                // The payment query runs inside the waiting form with a 60 timeout value,
                // returning through the captured isQueryOk and ThirdOrderId.
                Form frm = new FrmWaiting(delegate
                {
                    isQueryOk = OnlinePayQuery(out ThirdOrderId);

                }, 60, "正在补单，请稍后...", false, true);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog(this);
                // An unpaid or failed query shows the not-found message and nothing is saved.
                if (!isQueryOk)
                {
                    DrasaRiaMessageBox.ShowMsg(string.Format("未查询到该订单"), "确认", 20);
                    return;
                }
                string strSalesId = string.Empty;
                // ReplacementOrder builds and saves the new sale and deletes the abnormal record
                // when the save succeeds.
                if (ReplacementOrder(isQueryOk, ThirdOrderId, out strSalesId))
                {
                    DrasaRiaMessageBox.ShowMsg("手动补单成功", 1);
                    // When an upload is already running with an authorization token, only a log
                    // entry is written and the method returns here, skipping the list reload
                    // below.
                    if (CommonParam.GetInstance().UploadStatus && !string.IsNullOrEmpty(APICommonData.ReqestAuthorization))
                    {
                        Log.SaveLogByAPI("后台正在上传数据,请稍后...！");
                        return;
                    }
                    else
                    {
                        UpDownInfo upDownInfo = new UpDownInfo()
                        {
                            UpDownType = UpDown.DataUpload,
                            Flag = true,
                            ExecuteTime = Utils.Millisecond,
                            Remark = "自动上传销售数据"
                        };
                        CommonSales.ExecuteUpDownData(sender, upDownInfo);
                    }
                }
                else
                {
                    DrasaRiaMessageBox.ShowMsg("手动补单失败");
                }
                // The abnormal list is reloaded after both success and failure.
                this.AbnormalData();
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg(string.Format("未查询到该订单"), "确认", 20);
            }
        }
        /// <summary>
        /// 异常单左边列表点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvAbnormalH_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                BindChData(e.RowIndex);
            }
        }
        #endregion

        #region  热键
        /// <summary>
        ///  热键统一入口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {

            // Each key is checked on its own and runs its action whichever tab is selected; Enter
            // runs the sales query.
            if (e.KeyCode == Keys.Return)
            {
                //查询
                this.lblQuery_Click(null, null);
            }
            if (e.KeyCode == Keys.F1)
            {
                //重印
                this.btnPrinter_BtnClick(null, null);
            }
            // F2 refunds only while the refund button is enabled, matching what a click allows.
            if (e.KeyCode == Keys.F2 && this.btnRefund.Enabled)
            {
                //退货
                this.btnRefund_BtnClick(null, null);

            }
            // F3 runs the checkbox handler for the current state, then flips the box to its
            // opposite value.
            if (e.KeyCode == Keys.F3)
            {
                //扫码退单
                var _chekedf = this.chkSaoMa.Checked;
                this.chkSaoMa_CheckedChanged(null, null);
                if (_chekedf)
                {

                    this.chkSaoMa.Checked = false;
                }
                else
                {
                    this.chkSaoMa.Checked = true;

                }
            }
            // End closes the form.
            if (e.KeyCode == Keys.End)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F4)
            {
                //补单
                this.btnBuOrder_BtnClick(null, null);
            }
            if (e.KeyCode == Keys.F5)
            {
                //删除
                this.btnDelete_BtnClick(null, null);
            }



        }
        #endregion

    }
}
