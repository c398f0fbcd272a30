/*
 * Looks up past sales on a point-of-sale screen, by order number and date range or by a scanned
 * payment code, and shows one page of order headers with the selected order's items and payments,
 * so the order can be reprinted or refunded. Every refresh runs GetSalesH, SalesHBind,
 * SalesDetailBind and ShowSalesNews in that order, because each step reads what the one before it
 * left behind. The steps pass state through three fields: the selected header objSalesHMaster, its
 * detail lines lstSalesDetails and its payments lstSalesPay. A refund first sends each online
 * payment back through the payment service, stopping at the first failure. Only when every one
 * succeeds does SalesRefundData save a negated copy of the order as a new "R" document. After that
 * the screen reloads and may start a sales upload.
 */
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.TData;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Pays;
using DrasaRia.DataBLL.Pays;
using DrasaRia.Global;
using DrasaRia.TControl;
using GridReport;
using DrasaRia.TLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using DrasaRia.API;
using DrasaRia.Pay.CommBLL;

namespace ElraVik.MainForm
{
    /// <summary>
    /// 订单信息
    /// </summary>
    public partial class FrmSalesOrder : Form
    {
        /// <summary>
        /// 查询条数
        /// </summary>
        int Tatotal;

        /// <summary>
        /// 当前销售单
        /// </summary>
        public SalesCommonMaster CurrentSalesCommmon { get; set; }

        /// <summary>
        /// 销售主
        /// </summary>
        SalesHMaster objSalesHMaster { get; set; }

        /// <summary>
        /// 销售详细
        /// </summary>
        List<SalesDetailMaster> lstSalesDetails { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        private List<SalesPayMaster> lstSalesPay { get; set; }

        /// <summary>
        /// 后台支付IP
        /// </summary>
        public string strPayIP = string.Empty;

        public decimal RefundtotalAmount = new decimal();

        /// <summary>
        /// Starts with no selected order and empty detail and payment lists, so ShowSalesNews and
        /// the refund code can read the lists before any query has run.
        /// </summary>
        public FrmSalesOrder()
        {
            InitializeComponent();
            Tatotal = 0;
            CurrentSalesCommmon = new SalesCommonMaster();
            objSalesHMaster = new SalesHMaster();
            lstSalesDetails = new List<SalesDetailMaster>();
            lstSalesPay = new List<SalesPayMaster>();
            // With auto-generation off, only the designer columns appear, each filled through its
            // DataPropertyName.
            dgvSalesH.AutoGenerateColumns = false;
            // Both grids use a 40-pixel row height, which replaces the 23 set in the designer.
            dgvSalesH.RowTemplate.Height = 40;
            dgvSalesdetail.AutoGenerateColumns = false;
            dgvSalesdetail.RowTemplate.Height = 40;
        }

        /// <summary>
        /// 窗体显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSalesOrder_Shown(object sender, EventArgs e)
        {
            txtOrderNo.Focus();
            // The page size set here, 15, replaces the designer's 20 before the first query.
            // GetSalesH uses it for paging and for row numbering.
            pagerControl1.PageSize = 15;
            TextBoxTool.SetWatermark(txtOrderNo, "请输入订单号");
            // Both pickers start on the current day, taken from the first ten characters of the
            // system date-time string. This replaces the fixed designer values.
            this.dtpStartDate.Value = DrasaRia.TData.DataParse.GetDateTime(SysConfig.CurrentDateTimeString.Substring(0,10));
            this.dtpEndDate.Value = DrasaRia.TData.DataParse.GetDateTime(SysConfig.CurrentDateTimeString.Substring(0, 10));
            // The first load selects the first row returned, then fills its details and the
            // summary labels.
            SalesHBind(GetSalesH());
            SalesDetailBind();
            ShowSalesNews();
            // The page-change handler is attached only after the initial load is finished.
            this.pagerControl1.OnPageChanged += new EventHandler(pagerControl1_OnPageChanged);
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 重印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrinter_BtnClick(object sender, EventArgs e)
        {
            // A null selection gives an empty number, so the else branch asks the user to pick an
            // order.
            string strSalesNo = objSalesHMaster != null ? objSalesHMaster.salesNo : string.Empty;
            if (strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                if (DrasaRiaMessageBox.ShowConfirmMsg(string.Format("是否重印单据[{0}]?", strSalesNo), "重印提示") == DialogResult.No)
                {
                    return;
                }
                // The header is read again by its number instead of reusing the grid object, and
                // the copy is marked before it goes to the print form.
                SalesHMaster objSalesCount = SalesHBLL.GetInstance().GetBySales(strSalesNo);
                objSalesCount.spLableSender = "Z";
                // The print form is only constructed and then disposed; this method never calls
                // Show or ShowDialog on it.
                using (FrmCommonPrint objFrmSaleInfo = new FrmCommonPrint(objSalesCount, "SalesPrintReportPOS58"))
                {
                }
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("请选择需重印单据");
            }
        }

        /// <summary>
        /// 退货事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefund_BtnClick(object sender, EventArgs e)
        {
            // Needs a selected order with a number. F2 calls this handler only while btnRefund is
            // enabled, as ShowSalesNews decides.
            if (objSalesHMaster != null && !string.IsNullOrEmpty(objSalesHMaster.salesNo))
            {
                if (DrasaRiaMessageBox.ShowConfirmMsg(string.Format("是否退单[{0}]?", objSalesHMaster.salesNo), "提示") == DialogResult.No)
                {
                    return;
                }
                // totalAmount is the sum of all payments on the order. Each online refund request
                // sends it as the order amount, next to that payment's own amount.
                decimal totalAmount = 0;
                List<SalesPayMaster> lstOnlinePays = new List<SalesPayMaster>();
                // The enabled payment methods are loaded once here and used to find which of the
                // order's payments count as online.
                List<PaymentMaster> lstPayments = global::DrasaRia.DataBLL.Pays.PaymentBLL.GetInstance().GetModelListEnable(new string[] { "status=1" });
                if (lstSalesPay != null && lstSalesPay.Count > 0)
                {
                    totalAmount = lstSalesPay.Sum(p => p.payAmt);
                    foreach (var salesPay in lstSalesPay)
                    {
                        // A payment counts as online only if its payCode matches an enabled method
                        // whose onlinePay flag is "1". Cash-like payments are left out and are
                        // only negated in the refund document.
                        PaymentMaster objPayment = lstPayments.Find(p => p.payCode == salesPay.payCode && p.onlinePay == "1");
                        if (objPayment != null && !string.IsNullOrEmpty(objPayment.payCode))
                        {
                            lstOnlinePays.Add(salesPay);
                        }
                    }
                }
                bool isRefunSuccess = false;
                // Online payments need a second confirmation before any money goes back through
                // the payment service.
                if (lstOnlinePays != null && lstOnlinePays.Count > 0)
                {
                    if (DrasaRiaMessageBox.ShowConfirmMsg("第三方支付退款有风险,请谨慎,是否继续", "确认") != DialogResult.Yes)
                    {
                        return;
                    }
                    foreach (var salesPay in lstOnlinePays)
                    {
                        // Refunds go one payment at a time and stop at the first failure. In that
                        // case isRefunSuccess stays false and no refund document is written, but
                        // payments refunded earlier in the loop remain refunded.
                        isRefunSuccess = Refund(totalAmount, salesPay);
                        if (!isRefunSuccess)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // An order with no online payments goes straight to writing the refund
                    // document.
                    isRefunSuccess = true;
                }
                // SalesRefundData runs only after every online refund succeeded, because &&
                // short-circuits. The screen reloads only if the save also succeeds.
                if (isRefunSuccess && SalesRefundData())
                {
                    DrasaRiaMessageBox.ShowMsg("退货成功", "退货");
                    // The reload re-queries with the current filters and selects the first row
                    // again, so the refund button state is recalculated.
                    SalesHBind(GetSalesH());
                    SalesDetailBind();
                    ShowSalesNews();
                    // When the upload flag is set and an authorization string exists, the code
                    // only writes a log entry and returns, so no second upload starts.
                    if (CommonParam.GetInstance().UploadStatus && !string.IsNullOrEmpty(APICommonData.ReqestAuthorization))
                    {
                        Log.SaveLogByAPI("后台正在上传数据,请稍后...！");
                        return;
                    }
                    UpDownInfo updownInfo = new UpDownInfo()
                    {
                        UpDownType = DrasaRia.DataModel.UpDown.Sales,//上传类型
                        Flag = true,//是否弹窗返回
                        ExecuteTime = Utils.Millisecond,//上传时间间隔
                        Remark = "自动上传销售数据"
                    };
                    // Otherwise a sales upload is started with the sender passed through, which is
                    // null when F2 triggered the refund.
                    CommonSales.ExecuteUpDownData(sender, updownInfo);
                }

            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("请选择需退货的单据");
            }
        }

        /// <summary>
        /// 查询订单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblQuery_Click(object sender, EventArgs e)
        {
            // A new query always starts at page 1, so the row numbers and the pager begin from the
            // first record.
            this.pagerControl1.PageIndex = 1;
            SalesHBind(GetSalesH());
            SalesDetailBind();
            ShowSalesNews();
            // The box is cleared only after GetSalesH has read it. The next Enter with an empty
            // box queries by date range alone.
            this.txtOrderNo.Text = string.Empty;
            txtOrderNo.Focus();
        }

        /// <summary>
        /// 获取销售主信息
        /// </summary>
        public List<SalesHMaster> GetSalesH()
        {
            List<SalesHMaster> lstsalesH = new List<SalesHMaster>();
            // An empty order number leaves the query to the date range, or to a scanned code's
            // payment date in scan mode.
            string strSalesNo = txtOrderNo.Text.Trim();
            string beginDate = this.dtpStartDate.Value.ToString("yyyy-MM-dd");
            string endDate = this.dtpEndDate.Value.ToString("yyyy-MM-dd");
            // In scan mode the text is a payment code, not an order number, so it is first
            // resolved through the payment records.
            if (chkSaoMa.Checked && strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                SalesPayMaster objPay = SalesPayBLL.GetInstance().GetSalesHSalesNo(strSalesNo);
                if (objPay != null && !string.IsNullOrEmpty(objPay.salesNo))
                {
                    // When a payment is found, its order number and its pay date replace the typed
                    // text and both picker dates, so the pickers are ignored. When none is found,
                    // the raw text is used with the picker dates.
                    strSalesNo = objPay.salesNo;
                    beginDate = string.Format("{0}", objPay.payDate);
                    endDate = string.Format("{0}", objPay.payDate);
                }
            }
            // The query runs inside the waiting form's delegate. It fills lstsalesH and, through
            // the out parameter, Tatotal, the total record count the pager needs.
            FrmWaiting waiting = new FrmWaiting(delegate(object objYun, EventArgs args)
            {
                lstsalesH = SalesHBLL.GetInstance().GetListSalesH(strSalesNo, beginDate, endDate, pagerControl1.PageSize, pagerControl1.PageIndex, out this.Tatotal);
            }
            , 60, "正在获取订单信息，请稍后...");
            waiting.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the waiting form closes, so the list is only read after that
            // point.
            waiting.ShowDialog(this);

            if (lstsalesH != null && lstsalesH.Count > 0)
            {
                // Row numbers continue across pages. On page 2 with 15 rows per page, sPageNo is
                // 15, so the rows are numbered 16, 17 and so on.
                int sPageNo = (pagerControl1.PageIndex - 1) * pagerControl1.PageSize;
                int nSeq = 1;
                lstsalesH.ForEach(p =>
                {
                    p.lineNo = sPageNo + nSeq++;
                });
            }
            return lstsalesH;
        }

        /// <summary>
        /// 销售主信息绑定
        /// </summary>
        /// <param name="lstSalesh"></param>
        public void SalesHBind(List<SalesHMaster> lstSalesh)
        {
            // Clearing the source first makes the grid drop its old binding before the new list is
            // attached.
            dgvSalesH.DataSource = null;
            dgvSalesH.DataSource = lstSalesh;
            // The first row becomes the selected order. An empty or null result clears the
            // selection, which leaves the detail grid empty.
            objSalesHMaster = lstSalesh != null && lstSalesh.Count > 0 ? lstSalesh[0] : null;
            // The pager is redrawn from Tatotal as set by the most recent GetSalesH.
            pagerControl1.DrawControl(Tatotal);
        }

        /// <summary>
        /// 商品信息绑定
        /// </summary>
        public void SalesDetailBind()
        {
            // The old lists are cleared before loading. If no order is selected they stay empty,
            // so the refund copies and the payment text start from nothing.
            lstSalesDetails.Clear();
            lstSalesPay.Clear();
            string strSalesNo = objSalesHMaster != null ? objSalesHMaster.salesNo : null;
            dgvSalesdetail.DataSource = null;
            if (strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                List<SalesDetailMaster> lstSalesDetailTemps = SalesDetailBLL.GetInstance().GetModelBySalesDetails(strSalesNo);
                List<SalesPayMaster> lstSalesPays = SalesPayBLL.GetInstance().GetModelBySalesPay(strSalesNo);
                // Lines with a free quantity get "(赠)" added to their name. The changed names stay
                // in lstSalesDetails, so SalesRefundData copies them into the refund lines too.
                lstSalesDetailTemps.ForEach(p => p.itemName = p.freeQty > 0 ? p.itemName + "(赠)" : p.itemName);
                dgvSalesdetail.DataSource = lstSalesDetailTemps;
                // The same list object is both shown in the grid and kept for the refund, so the
                // two always match.
                lstSalesDetails = lstSalesDetailTemps;
                lstSalesPay = lstSalesPays;
            }
        }

        /// <summary>
        /// 显示销售信息
        /// </summary>
        public void ShowSalesNews()
        {
            int nType = -1;
            // Without a selected order, the labels and the refund button keep whatever state they
            // had before.
            if (objSalesHMaster != null)
            {
                // Refund documents store negative quantities, so multiplying by -1 shows them as
                // positive. A refund stored as -3 is shown as 3.
                int nQtyType = objSalesHMaster.salesType == "R" ? -1 : 1;
                // Refund is offered only for orders that are not "R" and whose summed salesQty is
                // greater than the summed outQty times nType. For example, salesQty 3 with outQty
                // 0 gives 3 > 0, so the button is enabled.
                btnRefund.Enabled = objSalesHMaster.salesType != "R" && lstSalesDetails.Sum(p => p.salesQty) > lstSalesDetails.Sum(p=>p.outQty) * nType ? true : false;
                lblNumber.Text = string.Format("总件数:{0}", lstSalesDetails.Count);
                lblQty.Text = string.Format("总数量:{0}", lstSalesDetails.Sum(p => p.salesQty) * nQtyType);
                lblZengSong.Text = string.Format("赠送:{0}", lstSalesDetails.Sum(p => p.freeQty));
                lblRemark.Text = string.Format("备注:{0}", objSalesHMaster.remark);
                string payName = string.Empty;
                // Each payment is put in front of the text built so far. Payments A:10 then B:5
                // give "B:5,A:10," and the Trim below removes the trailing comma.
                foreach (var salesPay in lstSalesPay)
                {
                    payName = string.Format("{0}:{1}", salesPay.payName, salesPay.payAmt) + "," + payName;
                }
                lblPayName.Text = string.Format("支付信息:{0}", payName.Trim(','));
            }
        }

        /// <summary>
        /// 销售退货
        /// </summary>
        /// <returns></returns>
        public bool SalesRefundData()
        {
            try
            {
                SalesHMaster salesHRefund = new SalesHMaster();
                List<SalesDetailMaster> lstSalesDetail = new List<SalesDetailMaster>();
                List<SalesPayMaster> lstSalesPay = new List<SalesPayMaster>();
                // The JSON round-trip makes an independent copy, so changing the refund header
                // leaves the selected order in the grid unchanged.
                salesHRefund = JsonConvert.DeserializeObject<SalesHMaster>(JsonConvert.SerializeObject(objSalesHMaster));
                salesHRefund.id = Utils.GuidToStringID();
                salesHRefund.handoverId = SysConfig.GetInstance().HandoverHId;
                salesHRefund.salesTime = Utils.CurrentDateTimeToString;
                salesHRefund.createTime = Utils.CurrentDateTimeToString;
                salesHRefund.createBy = SysConfig.GetInstance().G_LoginStaff.staffCode;
                salesHRefund.salesDate = Utils.CurrentDateToString;
                salesHRefund.salesType = "R";
                // The amounts and, further down, the quantity are negated, so the refund document
                // offsets the original order.
                salesHRefund.retailAmt = -salesHRefund.retailAmt;
                salesHRefund.salesAmt = -salesHRefund.salesAmt;
                salesHRefund.payAmt = -salesHRefund.payAmt;
                // The refund number is "R" followed by the next number for this POS, and it is
                // also used by the daySerialNum below.
                salesHRefund.salesNo = salesHRefund.salesType + SalesHBLL.GetInstance().GetMaxSalesNo(SysConfig.POSId, false, true);
                salesHRefund.salesTime = Utils.CurrentDateTimeToString;
                salesHRefund.cashierId = SysConfig.GetInstance().G_LoginStaff.id;
                salesHRefund.cashierName = SysConfig.GetInstance().G_LoginStaff.staffName;
                salesHRefund.cashierCode = SysConfig.GetInstance().G_LoginStaff.staffCode;
                string strDaySerialNum = string.Empty;
                // The serial number is built from today's month and day as MMdd, then the posId,
                // then the last four characters of the refund number. A number ending "0123" gives
                // MMdd + posId + "0123". Numbers shorter than eight characters get an empty
                // serial.
                if (salesHRefund.salesNo.Length >= 8)
                {
                    strDaySerialNum = DateTime.Now.ToString("MMdd") + salesHRefund.posId + salesHRefund.salesNo.Substring(salesHRefund.salesNo.Length - 4, 4);
                }
                salesHRefund.daySerialNum = strDaySerialNum;
                salesHRefund.salesQty = -salesHRefund.salesQty;
                // The detail lines are deep-copied the same way. Each copy keeps the original
                // line's ids and order number in the Orig fields, which link it back to the sale.
                lstSalesDetail = JsonConvert.DeserializeObject<List<SalesDetailMaster>>(JsonConvert.SerializeObject(lstSalesDetails));
                lstSalesDetail.ForEach(p =>
                {
                    p.OrigSalesId = p.salesId;
                    p.OrigSalesNo = p.salesNo;
                    p.OrigId = p.id;
                    // outQty takes the original positive quantity before salesQty is negated. The
                    // order of these two lines matters.
                    p.outQty = p.salesQty;
                    p.salesQty = -p.salesQty;
                    p.salesId = salesHRefund.id;
                    p.id = Utils.GuidToStringID();
                    p.salesNo = salesHRefund.salesNo;
                    // The line amount is recomputed from the negated quantity. Price 2.50 and
                    // quantity -3 give -7.50, rounded to two decimals.
                    p.salesAmt = Math.Round(p.salesPrice * p.salesQty, 2);
                });
                // Payments are copied from the field, not from the local list of the same name.
                // Each copy gets a new id, a negated amount, and the refund's number, time,
                // cashier and handover.
                lstSalesPay = JsonConvert.DeserializeObject<List<SalesPayMaster>>(JsonConvert.SerializeObject(this.lstSalesPay));
                lstSalesPay.ForEach(p =>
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
                });
                this.CurrentSalesCommmon.storeId = SysConfig.GetInstance().G_StoreInfo.id;
                this.CurrentSalesCommmon.storeName = SysConfig.GetInstance().G_StoreInfo.storeName;
                // The shared CurrentSalesCommmon holds the header, lines and payments handed to
                // the save call as one unit.
                this.CurrentSalesCommmon.objSalesH = salesHRefund;
                this.CurrentSalesCommmon.lstSalesDetail = lstSalesDetail;
                this.CurrentSalesCommmon.lstSalesPay = lstSalesPay;
                // Only a result with IsSuccess counts as saved. Otherwise the user sees a failure
                // message and false is returned.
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
                // Any exception while building or saving is logged and turned into false. No
                // message box is shown.
                Log.SaveLogOnlinePay("写入退货单失败:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 第三方支付退款
        /// </summary>
        /// <param name="totalAmount"></param>
        /// <param name="salesPay"></param>
        /// <returns></returns>
        public bool Refund(decimal totalAmount, SalesPayMaster salesPay)
        {
            RefundApplyMaster refundApplyMaster = new RefundApplyMaster();
            // This payment's own amount is what gets refunded. OrderAmt below carries the total of
            // all payments on the order.
            refundApplyMaster.RefundAmt = salesPay.payAmt.ToString();
            refundApplyMaster.PayWay = salesPay.payCode;
            refundApplyMaster.ThirdOrderID = salesPay.payTransId;
            // The refund request id is "R" plus the current time down to milliseconds.
            refundApplyMaster.RefundOrderID = "R" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            refundApplyMaster.OrderAmt = totalAmount.ToString();
            refundApplyMaster.StoreName = SysConfig.GetInstance().G_StoreInfo.storeName;
            CommPayBLL objCommPayBLL = new CommPayBLL();
            ReturnRefundMaster returnRefundMaster = new ReturnRefundMaster();
            //执行退款
            FrmWaiting waiting = new FrmWaiting(delegate (object obj, EventArgs args)
            {
                // The payment service call runs inside the waiting form. returnRefundMaster keeps
                // its empty default unless the call assigns a result.
                returnRefundMaster = objCommPayBLL.CommRefund(refundApplyMaster);
            }
            , 180, "正在申请退款,请稍等...");
            waiting.StartPosition = FormStartPosition.CenterScreen;
            waiting.ShowDialog(this);
            // A non-empty message from the waiting form is shown to the user and counts as a
            // failed refund.
            if (!string.IsNullOrEmpty(waiting.Message))
            {
                DrasaRiaMessageBox.ShowMsg(waiting.Message);
                return false;
            }
            // Success needs both return_code and result_code to equal "SUCCESS", compared without
            // regard to case.
            if (returnRefundMaster != null && string.Compare(returnRefundMaster.return_code, "SUCCESS", true) == 0
                && string.Compare(returnRefundMaster.result_code, "SUCCESS", true) == 0)
            {
                DrasaRiaMessageBox.ShowMsg(string.Format("[{0}]申请退款成功,退款金额:[{1}]", salesPay.payName, salesPay.payAmt.ToString()));
                Log.SaveLogOnlinePay(string.Format("[{0}]申请退款成功,退款金额:[{1}],订单号:{2},退款订单号:{3},退款操作人:{4}"
                    , salesPay.payName, salesPay.payAmt.ToString(), salesPay.salesNo, refundApplyMaster.RefundOrderID, SysConfig.GetInstance().G_LoginStaff.staffName));
                return true;
            }
            else
            {
                // return_code and return_msg are reported only when return_code itself is not
                // "SUCCESS". result_code and err_code_des are reported whenever a response exists.
                string return_code = returnRefundMaster != null && string.Compare(returnRefundMaster.return_code, "SUCCESS", true) != 0 ? returnRefundMaster.return_code : string.Empty;
                string return_msg = returnRefundMaster != null && string.Compare(returnRefundMaster.return_code, "SUCCESS", true) != 0 ? returnRefundMaster.return_msg : string.Empty;
                string result_code = returnRefundMaster != null ? returnRefundMaster.result_code : string.Empty;
                string err_code_des = returnRefundMaster != null ? returnRefundMaster.err_code_des : string.Empty;
                DrasaRiaMessageBox.ShowMsg(string.Format("[{0}]申请退款失败,退款金额:[{1}],错误码:[{2},{3}],错误描述;[{4},{5}]", salesPay.payName, salesPay.payAmt.ToString(), return_code, result_code, return_msg, err_code_des));
                Log.SaveLogOnlinePay(string.Format("[{0}]申请退款失败,退款金额:[{1}],订单号:{2},退款订单号:{3},退款操作人:{4},错误码:[{5},{6}],错误描述;[{7},{8}]"
                    , salesPay.payName, salesPay.payAmt.ToString(), salesPay.salesNo, refundApplyMaster.RefundOrderID
                    , SysConfig.GetInstance().G_LoginStaff.staffName, return_code, result_code, return_msg, err_code_des));
                return false;
            }
        }

        /// <summary>
        /// 点击扫码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSaoMa_CheckedChanged(object sender, EventArgs e)
        {
            // Scan mode clears the box, so that the next scanned payment code is not appended to
            // old text.
            if (this.chkSaoMa.Checked)
            {
                TextBoxTool.SetWatermark(txtOrderNo, "请扫第三方支付退款码");
                txtOrderNo.Text = string.Empty;
                txtOrderNo.Focus();
            }
            else
            {
                TextBoxTool.SetWatermark(txtOrderNo, "请输入订单号");
                txtOrderNo.Focus();
            }
        }

        /// <summary>
        /// 选中已结单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSalesH_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored, but focus still goes back to the order box.
            if (e.RowIndex >= 0)
            {
                List<SalesHMaster> lstSalesTemps = (List<SalesHMaster>)this.dgvSalesH.DataSource;
                if (lstSalesTemps != null && e.RowIndex <= lstSalesTemps.Count - 1)
                {
                    // The clicked row is looked up in the bound list by index and becomes the
                    // selection that the refund and reprint actions use.
                    objSalesHMaster = lstSalesTemps[e.RowIndex];
                }
                SalesDetailBind();
                ShowSalesNews();
            }
            txtOrderNo.Focus();
        }

        /// <summary>
        /// page控件点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerControl1_OnPageChanged(object sender, EventArgs e)
        {
            // PageIndex has already been changed by the pager, so GetSalesH loads and numbers the
            // new page.
            SalesHBind(GetSalesH());
            SalesDetailBind();
            ShowSalesNews();
        }

        /// <summary>
        /// dgvSalesH_CellPainting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSalesH_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Rows whose type text is exactly "退货单" are drawn in red. The check runs on every cell
            // paint.
            if (e.RowIndex > -1 && this.dgvSalesH.Rows[e.RowIndex].Cells["salesTypeName"].Value.ToString() == "退货单")
            {
                dgvSalesH.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSalesOrder_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys are handled at form level whichever control has
            // focus.
            if (e.KeyCode == Keys.Enter)
            {
                lblQuery_Click(null, null);
            }
            if (e.KeyCode == Keys.F1)
            {
                btnPrinter_BtnClick(null, null);
            }
            // F2 follows the refund button's enabled state. F1 has no such guard, because the
            // reprint handler checks the selection itself.
            if (e.KeyCode == Keys.F2 && btnRefund.Enabled)
            {
                btnRefund_BtnClick(null, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                // The handler runs with the check state from before the key press. The state is
                // then flipped by hand.
                bool isTure = chkSaoMa.Checked;
                chkSaoMa_CheckedChanged(null, null);
                if (isTure)
                {
                    chkSaoMa.Checked = false;
                }
                else
                {
                    chkSaoMa.Checked = true;
                }
            }
            if (e.KeyCode == Keys.End)
            {
                // End closes the form, just like the close picture.
                Close();
            }
        }
    }
}
