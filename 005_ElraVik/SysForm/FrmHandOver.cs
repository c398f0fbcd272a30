/*
 * Shows the shift handover summary for this till and lets the cashier submit the handover, quit
 * without it, or cancel. Each constructor calls InitData, which loads the open handover record for
 * the POS id and keeps the global handover id in step with it. It then folds a three-table query
 * result into objHandoverH, the labels and the payment grid. Submitting runs btnExisSys_Click,
 * which asks for confirmation and guards against re-entry with handOvering, then calls
 * SubmitHandoverData to stamp, save, optionally print, upload and close. The DialogResult tells
 * the caller which path was taken: Cancel, No, Yes or OK.
 */
using DrasaRia.Common;
using DrasaRia.Global;
using DrasaRia.ResultModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElraVik.Properties;
using DrasaRia.TLog;
using DrasaRia.DataModel;
using DrasaRia.DataModel.Sales;
using GridReport;
using DrasaRia.API;
using DrasaRia.DataModel.Pays;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataBLL;
using DrasaRia.TControl;

namespace ElraVik.SysForm
{
    public partial class FrmHandOver : Form
    {
        /// <summary> 交班汇总
        /// 
        /// </summary>        
        private HandoverHMaster objHandoverH;
        /// <summary> 挂单列表
        /// 
        /// </summary>        
        private List<SalesCommonMaster> lstSuspend { get; set; }
        /// <summary> 当前交班单交班编号
        /// 
        /// </summary>        
        private string handoverCode { get; set; }

        /// <summary>
        /// Per-payment-method totals with a non-zero amount, filled and then re-filtered in
        /// InitData; each entry becomes one cell of the dgvAct grid.
        /// </summary>
        private List<HandOverPay> lstHandPay = new List<HandOverPay>();
        /// <summary>
        /// Chooses what a successful submit does: true uploads, returns OK and closes the software;
        /// false shows a success message, uploads and returns Yes.
        /// </summary>
        public bool EixtShowMsg { get; set; }

        /// <summary> 是否是点击交班按钮
        /// 
        /// </summary>
        private bool handOvering;
        /// <summary> 交班结束时间
        /// 
        /// </summary>
        public DateTime endTime { get; set; }
        /// <summary> 是否是点击交班按钮打开此窗口-1不是
        /// 
        /// </summary>
        public int isJiaoban { get; set; }

        /// <summary>
        /// Default entry: the F1 button keeps its designer text, and a successful submit returns
        /// Yes to the caller instead of closing the software.
        /// </summary>
        public FrmHandOver()
        {
            InitializeComponent();
            EixtShowMsg = false;
            // Must run after InitializeComponent, because it writes into labels and binds the grid
            // that InitializeComponent creates.
            InitData();
        }

        /// <summary>
        /// Same setup as the default constructor, except that showMsg becomes EixtShowMsg and the
        /// F1 button is relabelled before the data loads.
        /// </summary>
        public FrmHandOver(bool showMsg)
        {
            InitializeComponent();
            EixtShowMsg = showMsg;
            btnExisSys.Text = "交班";
            InitData();
        }

        /// <summary> 交班
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExisSys_Click(object sender, EventArgs e)
        {
            // Returns a fresh empty list on every call, so Count is 0 and the suspended-order
            // prompt below is not reached.
            lstSuspend = GetSuspendData();

            // Prompts only when suspended orders exist and the HOAllowSuspend switch is off; any
            // answer other than Yes aborts the handover.
            if (lstSuspend.Count > 0 && !SysConfig.GetInstance().G_BaseParamConfig.HOAllowSuspend)  //系统开关
            {             
                if (DrasaRiaMessageBox.ShowConfirmMsg("您还有" + lstSuspend.Count + "条挂单未处理，是否删除?", "温馨提示") != DialogResult.Yes)
                {
                    return;
                }
            }          

            // InitData leaves objHandoverH null when no record was found for this POS, so this
            // stops the staffId read below from throwing.
            if (objHandoverH == null)
            {
                return;
            }

            // Case-insensitive comparison of the record's staff id with the logged-in staff id; on
            // a mismatch only an explicit No aborts, and any other answer continues.
            if (string.Compare(objHandoverH.staffId, SysConfig.GetInstance().G_LoginStaff.id, true) != 0)
            {
                if (DrasaRiaMessageBox.ShowConfirmMsg("当前当班记录不是登录用户，是否继续?", "温馨提示") == DialogResult.No)
                {
                    return;
                }
            }

            // Last confirmation before anything is written; No leaves the record untouched.
            if (DrasaRiaMessageBox.ShowConfirmMsg("您确认是否交班.", "温馨提示") == DialogResult.No)
            {
                return;
            }

            // Re-entry guard. The flag is cleared again on an exception, on a waiting-form error
            // or on a failed result, but it stays set after success, so a second F1 only shows the
            // in-progress message.
            if (!handOvering)
            {
                try
                {
                    handOvering = true;
                    //交班方法
                    SubmitHandoverData();
                }
                catch
                {
                    // The exception is swallowed without a message; clearing the flag lets the
                    // cashier press F1 again.
                    handOvering = false;
                }
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("正在交班中...，请勿重复提交.", "温馨提示");
            }
        }

        private void FrmHandOver_Shown(object sender, EventArgs e)
        {
            // Colours are applied on Shown, after the designer values, so they replace the Black
            // foreground the designer gives the buttons.
            Images();
        }

        /// <summary> 重绘窗体边框
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHandOver_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The form has no border style, so a 1-pixel #bbbbbb line is drawn on all four
                // sides on each paint; drawing errors are ignored.
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, 
                    ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid, 
                    ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid, 
                    ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid, 
                    ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid);              
            }
            catch (Exception)
            {               
            } 
        }

        /// <summary> 点击“直接退出”退出系统
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Log.SaveLogByBusiness("点击“直接退出”系统");
            // When the caller set isJiaoban to 1, the form only returns No and the software keeps
            // running; any other value, including the default 0, returns Yes and closes the
            // software.
            if (isJiaoban == 1)
            {
                DialogResult = DialogResult.No;
            }
            else
            {
                DialogResult = DialogResult.Yes;
                CommonSales.CloseSoft();
            }           
        }

        /// <summary> 初始化数据
        /// 
        /// </summary>
        private void InitData()
        {
            #region 加载交班单，如果没有交班单则自动创建

            // Finds the handover record by POS id; if no global handover id has been set yet, the
            // record's id becomes the global one.
            objHandoverH = HandoverhBLL.GetInstance().GetModelByPOSId(SysConfig.POSId);        
            if (objHandoverH != null && string.IsNullOrEmpty(SysConfig.GetInstance().HandoverHId))
            {
                SysConfig.GetInstance().HandoverHId = objHandoverH.id;
            }

            // On a missing record, InitData stops here: labels keep their designer defaults and
            // objHandoverH stays null for btnExisSys_Click to check.
            if (objHandoverH == null)
            {
                DrasaRiaMessageBox.ShowMsg("交班异常，请重新登录再尝试或联系管理员.");
                return;
            }
            else
            {
                // When the ids differ, both are shown and the global id is overwritten with the
                // record's id, so the totals query below and the detail fetch in
                // SubmitHandoverData use the record's id.
                if (string.Compare(objHandoverH.id, SysConfig.GetInstance().HandoverHId, true) != 0)
                {
                    DrasaRiaMessageBox.ShowMsg(string.Format("交班id异常，orgId:{0},currentId:{1}", objHandoverH.id, SysConfig.GetInstance().HandoverHId));
                    SysConfig.GetInstance().HandoverHId = objHandoverH.id;
                }
            }
            handoverCode = objHandoverH.handoverCode;
            lblStaffName.Text = string.Format("收银员:     {0} ({1})", objHandoverH.staffName, objHandoverH.staffCode);
            // The end of the period is the clock time when the form was built; it is not refreshed
            // while the form stays open.
            lblHandOverTime.Text = string.Format("本次交班时段:     {0}   至   {1}", objHandoverH.startTime, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            lblPOSId.Text = string.Format(" 收银机编号:{0}", SysConfig.POSId);
            #endregion

            #region 不同支付方式统计，且根据销售单状态进行增减

            // The result holds three tables: table 0 has payCode/payName/payAmt per payment
            // method, table 1 has salesType/payAmt/payTicket, and table 2 has one ttlDiscount row.
            var ds = HandoverhBLL.GetInstance().GetTTLSalesPayByHandoverId(SysConfig.GetInstance().HandoverHId);
            //交班支付统计
            if (ds != null && ds.Tables[0] != null)
            {
                var dt = ds.Tables[0] as DataTable;
                for (var i = 0; dt != null && i < dt.Rows.Count; i++)
                {
                    var row = dt.Rows[i];

                    string payCode = string.Empty;

                    string payName = string.Empty;

                    decimal payAmt = 0;                    

                    // A DBNull column leaves the default value, so a row with a null amount counts
                    // as 0 and is dropped by the check below.
                    if (row["payCode"] != DBNull.Value)
                    {
                        payCode = row["payCode"].ToString();
                    }
                    if (row["payName"] != DBNull.Value)
                    {
                        payName = row["payName"].ToString();
                    }
                    if (row["payAmt"] != DBNull.Value)
                    {
                        payAmt = ConvertData.GetDecimalValue(row["PayAmt"]);//销售收款额
                    }                     

                    // Zero amounts are skipped here, so the grid lists only methods that actually
                    // took money.
                    if (payAmt != 0)
                    {
                        var mode = new HandOverPay();
                        mode.payAmt = payAmt;
                        mode.payName = payName;
                        mode.payCode = payCode;
                        lstHandPay.Add(mode);
                    }
                }
            }

            //总金额统计
            if (ds != null && ds.Tables[1] != null)
            {
                // Adds payAmt from every row of table 1, whatever its salesType, including R, V
                // and unrecognised types.
                decimal ttlSalesPayAmt = 0;//20210826 目前保存在表中的订单金额不算营业额

                var dt = ds.Tables[1] as DataTable;

                for (var i = 0; dt != null && i < dt.Rows.Count; i++)
                {
                    var row = dt.Rows[i];

                    string salesType = string.Empty;

                    decimal payAmt = 0;

                    int ttlTiket = 0;

                    if (row["payAmt"] != DBNull.Value)
                    {
                        payAmt = ConvertData.GetDecimalValue(row["payAmt"]);
                    }
                    if (row["payTicket"] != DBNull.Value)
                    {
                        ttlTiket = ConvertData.GetIntValue(row["payTicket"]);
                    }
                    if (row["salesType"] != DBNull.Value)
                    {
                        salesType = row["salesType"].ToString();
                    }

                    // S and W rows both add to the sales amount and count, while R and V rows
                    // assign, so if several R rows arrive the last one wins. Example: S 100, W 50,
                    // R 20 gives ttlSalesAmt 150 and ttlReturntAmt 20.
                    if (string.Compare(salesType, "S", true) == 0 || string.Compare(salesType, "W", true) == 0)
                    {
                        objHandoverH.ttlSalesAmt += payAmt;//销售额+
                        objHandoverH.ttlSalesTicket += ttlTiket;//销售单数+
                    }
                    else if (string.Compare(salesType, "R", true) == 0)
                    {
                        objHandoverH.ttlReturntAmt = payAmt;//退货额+
                        objHandoverH.ttlReturntTicket = ttlTiket;//退货单数+
                    }
                    else if (string.Compare(salesType, "V", true) == 0)
                    {
                        objHandoverH.ttlVoidAmt = payAmt;//取消额+
                        objHandoverH.ttlVoidTicket = ttlTiket;//取消单数+
                    }
                    ttlSalesPayAmt += payAmt;//付款额+
                }
                // Using the example above, turnover is 170, the sum of all three rows, and ttlAmt
                // is 170 plus the record's pettyCash.
                objHandoverH.ttlTurnoverAmt = ttlSalesPayAmt;//营业额+
                objHandoverH.ttlAmt = ttlSalesPayAmt + objHandoverH.pettyCash;//总金额+
            }

            //总优惠额统计
            if (ds != null && ds.Tables[2] != null)
            {
                decimal ttlDiscount = 0;

                var dt = ds.Tables[2] as DataTable;

                // The discount is read only when table 2 has exactly one row; with no rows or
                // several rows it is stored as 0.
                if (dt != null && dt.Rows.Count == 1)
                {
                    var row = dt.Rows[0];

                    if (row["ttlDiscount"] != DBNull.Value)
                    {
                        ttlDiscount = ConvertData.GetDecimalValue(row["ttlDiscount"]);
                    }
                }                
                objHandoverH.ttlDiscoutAmt = ttlDiscount;
            }
            #endregion

            #region 支付方式列表绑定
            // Hold the first and second cells of the grid row being built, until a third value or
            // the last item completes the row.
            string tmp = "";
            string tmpTwo = "";
            DataTable dtHandOver = new DataTable();
            dtHandOver.Columns.Add("FunctionKey", typeof(string));
            dtHandOver.Columns.Add("FunctionKey2", typeof(string));
            dtHandOver.Columns.Add("FunctionKey3", typeof(string));
            // Zero amounts were already skipped while loading, so with a single InitData call this
            // leaves the list unchanged.
            lstHandPay = lstHandPay.Where(p => p.payAmt != 0).ToList();//过滤等于0的支付方式
            for (var i = 0; lstHandPay != null && i < lstHandPay.Count; i++)
            {
                var row = lstHandPay[i];
                // The Label is used only to produce the formatted text "name:￥amount" with N2
                // formatting; it is never added to a container.
                Label lb = new Label();
                lb.AutoSize = false;
                lb.Width = 425;
                lb.Height = 35;
                lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                lb.ForeColor = Color.FromArgb(333333);
                lb.BackColor = Color.Transparent;
                lb.Font = new System.Drawing.Font("楷体", 14F);
                lb.Text = string.Format("{0}:￥{1}", row.payName, row.payAmt.ToString("N2"));
                
                //20210827 如果是找零，没法在销售单表里面统计的金额，因为找零金额没算在销售付款里面
                //只考虑交班的，这里加上pettycash备用金额
                if (string.Compare(row.payCode, SysConfig.GetInstance().ChangePayCode, true) == 0)
                {
                    objHandoverH.ttlCash = row.payAmt;       
                }

                // Lays the methods out three per grid row. Traces: 1 item gives [A]; 4 items give
                // [A,B,C] and [D]; 5 items give [A,B,C] and [D,E]; 2 items give [A,B]. Only the
                // first matching branch runs for each item.
                if (i == 0 && lstHandPay.Count == 1)//第一条数据，不管顺序为奇数或偶数(仅有1条数据时)
                {                   
                    dtHandOver.Rows.Add(new object[] { lb.Text ?? "" });
                }             
                else if ((i + 1) % 3 == 0 && i != 0)//一行第3个，整行写入
                {
                    // The third item in a row writes the whole row and clears both buffers; the i
                    // != 0 test always holds here, because i = 2 is the smallest index that
                    // reaches this branch.
                    dtHandOver.Rows.Add(new object[] { tmp ?? "", tmpTwo ?? "", lb.Text ?? "" });
                    tmp = "";
                    tmpTwo = "";
                }
                else if ((i + 1) % 3 == 1 && lstHandPay.Count > 1 && i == lstHandPay.Count - 1)//最后一条数据，顺序为奇数(最后1条数据且总数大于1条)
                {
                    // A lone last item starting a new row; tmp was already cleared by the previous
                    // full row, so only this cell is written.
                    dtHandOver.Rows.Add(new object[] { lb.Text ?? "" });
                }
                else if ((i + 1) % 3 == 2 && lstHandPay.Count > 1 && i == lstHandPay.Count - 1)//最后一条数据，顺序为偶数(最后1条数据且总数大于1条)
                {
                    dtHandOver.Rows.Add(new object[] { tmp ?? "", lb.Text ?? "" });
                }
                else if ((i + 1) % 3 == 1 && lstHandPay.Count > 1)//奇数（一行第1个）
                {
                    tmp = lb.Text;
                }
                else if ((i + 1) % 3 == 2 && lstHandPay.Count > 1)//偶数（一行第2个）
                {
                    tmpTwo = lb.Text;
                }
            }

            // Header cells get black text, and every row is white with a fixed 35-pixel height;
            // the template height is set before binding so that the bound rows use it.
            var deFault = new DataGridViewCellStyle();
            deFault.ForeColor = Color.Black;
            foreach (DataGridViewColumn x in dgvAct.Columns)
            {
                x.HeaderCell.Style = deFault;
            }
            dgvAct.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvAct.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvAct.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dgvAct.RowTemplate.Height = 35;
            // Columns bind by DataPropertyName, so the three DataTable column names must match
            // FunctionKey, FunctionKey2 and FunctionKey3 from the designer.
            dgvAct.DataSource = dtHandOver;
            #endregion

            // Expected cash is the change-method amount plus petty cash. If no method matched
            // ChangePayCode, it is whatever ttlCash the loaded record carried, plus petty cash.
            objHandoverH.ttlCash = objHandoverH.ttlCash + objHandoverH.pettyCash;//20210921 应有现金总额
            //销售合计额
            lblTTLSalesAmt.Text = string.Format("￥{0}", objHandoverH.ttlSalesAmt.ToString("N2"));
            //退货总额
            lblReturnAmt.Text = string.Format("￥{0}", objHandoverH.ttlReturntAmt.ToString("N2"));
            //取消总额
            lblVoidAmt.Text = string.Format("￥{0}", objHandoverH.ttlVoidAmt.ToString("N2"));
            //充值总额
            lblAPAmt.Text = string.Format("￥{0}", objHandoverH.ttlRechargeAmt.ToString("N2"));
            //次卡
            lblItemTimes.Text = string.Format("￥{0}", objHandoverH.ttlTimesAmt.ToString("N2"));
            //次卡消费
            lblTTLTimesConsumeAmt.Text = string.Format("￥{0}", objHandoverH.ttlTimesConsumeAmt.ToString("N2"));
            //现金收支
            lblTTLInOutAmt.Text = string.Format("￥{0}", objHandoverH.ttlIncAmt.ToString("N2"));

            // Counts use N0, so they carry group separators but no decimals, for example 1,234笔.
            lblSalesTickets.Text = string.Format("{0}笔", objHandoverH.ttlSalesTicket.ToString("N0"));
            lblRechargeTickets.Text = string.Format("{0}笔", objHandoverH.ttlRechargeTicket.ToString("N0"));
            lblVoidTickets.Text = string.Format("{0}笔", objHandoverH.ttlVoidTicket.ToString("N0"));
            lblReturnTickets.Text = string.Format("{0}笔", objHandoverH.ttlReturntTicket.ToString("N0"));
            lblTimesTickets.Text = string.Format("{0}笔", objHandoverH.ttlTimesTicket.ToString("N0"));
            lblTTLTimesConsumeTicket.Text = string.Format("{0}笔", objHandoverH.ttlTimesConsumeTicket.ToString("N0"));
            lblInOutBillNum.Text = string.Format("{0}笔", objHandoverH.ttlIncTicket.ToString("N0"));           

            // Total amount and expected cash share one label; the spaces in the format string
            // separate the two values on screen.
            lblTTLAmtName.Text = string.Format("总金额：￥{0}                   应有现金总额：￥{1}", objHandoverH.ttlAmt.ToString("N2"), objHandoverH.ttlCash.ToString("N2")); //备用金显示
            //营业收入
            lblTTLTurnoverAmt.Text = string.Format("营业额：￥{0}", objHandoverH.ttlTurnoverAmt.ToString("N2"));
            //预付款
            lblTTLAdvanceAmt.Text = string.Format("预付款：￥{0}", objHandoverH.ttlAdvanceAmt.ToString("N2"));            
        }

        /// <summary> 获取挂单记录
        /// 
        /// </summary>
        private List<SalesCommonMaster> GetSuspendData()
        {
            {
                // Every call returns a new empty list.
                return new List<SalesCommonMaster>();
            }
        }
        /// <summary> 提交交班数据
        /// 
        /// </summary>
        private void SubmitHandoverData()
        {
            // Assigned only inside the waiting-form callback; it stays null if the callback never
            // reaches SubmitHandover.
            ResultModel<string> resultModel = null;
            //交班时间
            objHandoverH.endTime = Utils.CurrentDateTimeToString;
            //交班日期
            objHandoverH.handoverDate = Utils.CurrentDateToString;

            //交班人员
            objHandoverH.lastUpdateBy = SysConfig.GetInstance().G_LoginStaff.id;
            // The same current-time helper is read several times, so endTime, lastUpdateTime,
            // postingTime and updateTime can differ slightly.
            objHandoverH.lastUpdateTime = Utils.CurrentDateTimeToString;
            //交班 状态 0 未交班  1 已交班
            objHandoverH.status = 1;
            // The posting fields record the logged-in staff, which may differ from the record's
            // staffId when the cashier confirmed the mismatch prompt.
            objHandoverH.postingTime = Utils.CurrentDateTimeToString;
            objHandoverH.postingStaffId = SysConfig.GetInstance().G_LoginStaff.id;
            objHandoverH.postingStaffCode = SysConfig.GetInstance().G_LoginStaff.staffCode;
            objHandoverH.postingStaffName = SysConfig.GetInstance().G_LoginStaff.staffName;
            //交班店铺名称
            objHandoverH.storeName = SysConfig.GetInstance().G_StoreInfo.storeName;
            objHandoverH.updateBy = SysConfig.GetInstance().G_LoginStaff.id;
            objHandoverH.updateTime = Utils.CurrentDateTimeToString;

            // Filled inside the callback and replaced with an empty list when the fetch returns
            // null, so SubmitHandover never receives null details.
            List<handoverdetailMaster> lstDetail = null;
            // The delegate runs under FrmWaiting with the shown message; ShowDialog below blocks
            // until FrmWaiting closes.
            FrmWaiting frm = new FrmWaiting(
                (object obj, EventArgs args) =>
                {
                    lstDetail = handoverdetailBLL.GetInstance().GetHandDetailbyHandId(SysConfig.GetInstance().HandoverHId);
                    if(lstDetail == null)
                    {
                        lstDetail = new List<handoverdetailMaster>();
                    }
                    // Both branches set the counted amount to the expected cash, so the staff code
                    // does not change the value that is saved.
                    if (!string.IsNullOrEmpty(SysConfig.GetInstance().G_LoginStaff.staffCode) && SysConfig.GetInstance().G_LoginStaff.staffCode.Equals("1001"))
                    {
                        //总后台的员工，方便测试使用//20210921 实际盘点输入金额 = 应有现金总额
                        objHandoverH.inputAmt = objHandoverH.ttlCash;
                    }
                    else
                    {
                        //20210921 实际盘点输入金额 = 应有现金总额
                        objHandoverH.inputAmt = objHandoverH.ttlCash;
                    }

                    //客户归还押金
                    objHandoverH.custReturnAmt = 0;
                    //客户归还赔偿额
                    objHandoverH.custProAmt = 0;

                    //提交交班数据
                    resultModel = HandoverhBLL.GetInstance().SubmitHandover(objHandoverH, lstDetail);
                }, 60, "正在交班,请耐心等待...");
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);

            // A non-empty FrmWaiting.Message is shown in a plain MessageBox, and the guard is
            // cleared so the handover can be retried.
            string errorMessage = frm.Message;
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MessageBox.Show(errorMessage);
                handOvering = false;
                return;
            }

            // On success the record is already saved, so the print, upload and close steps below
            // run after the fact and do not undo it.
            if (resultModel != null && resultModel.IsSuccess)
            {
                //是否进行交班打印
                if (SysConfig.GetInstance().SysINIData.HandOverPrintReport)
                {
                    //交班打印
                    using (FrmCommonPrint frm1 = new FrmCommonPrint(objHandoverH, "HandOverReport"))
                    {
                    }
                }

                // The exit path uploads first, then sets OK and closes the start POS before the
                // software itself.
                if (EixtShowMsg)
                {
                    UploadData();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    CommonSales.CloseStartPos();
                    CommonSales.CloseSoft();
                }
                else
                {
                    DrasaRiaMessageBox.ShowMsg("交班成功.");

                    // The upload runs after the success message is dismissed, and the form then
                    // returns Yes.
                    UploadData();
                    //记录日志
                    Log.SaveLogByBusiness(string.Format("交班成功,收银号:{0},交班编号:{1}.", SysConfig.POSId, objHandoverH.id));
                    Log.SaveLogByBusiness(string.Format("登出：[{0}]成功登出系统.", SysConfig.GetInstance().G_LoginStaff.staffCode));
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                }
            }
            else if (resultModel != null)
            {
                // Failure is logged with the staff code and the server message, and the guard is
                // cleared for a retry.
                Log.SaveLogByBusiness(string.Format("交班失败:{0},{1}.", SysConfig.GetInstance().G_LoginStaff.staffCode, resultModel.ErrorMessage));
                DrasaRiaMessageBox.ShowMsg("交班失败.");
                handOvering = false;
            }
        }

        /// <summary> 交班数据上传云端
        /// 
        /// </summary>
        private void UploadData()
        {          
            try
            {
                // When offline, nothing is uploaded and no message is shown; the pending rows stay
                // waiting.
                if (!SysConfig.GetInstance().IsNetworkOnline)
                {
                    return;
                }

                Form frmWaiting = new FrmWaiting(
                    (obj, args) =>
                    {                        
                        // Detail rows are uploaded before header rows, and each batch is sent only
                        // when that table has rows waiting.
                        if (SwapBLL.GetWaitingDataRowsCount("pos_handoverdetail") > 0)
                        {
                            //批量上传数据
                            DataSwap.GetInstance().BatchUploadDataByYun("pos_handoverdetail");
                        }
                        if (SwapBLL.GetWaitingDataRowsCount("pos_handoverh") > 0)
                        {
                            //批量上传数据
                            DataSwap.GetInstance().BatchUploadDataByYun("pos_handoverh");
                        }
                    }, 250, "正在上传数据至云端，请稍后...");
                frmWaiting.StartPosition = FormStartPosition.CenterScreen;
                // Any exception from the upload is swallowed, so a failed upload never changes the
                // handover result already saved.
                frmWaiting.ShowDialog(this);
            }
            catch
            {
            }                
        }      

        private void Images()
        {
            btnExisSys.ForeColor = Color.White;
            btnExit.ForeColor = Color.White;
            btnCancel.ForeColor = Color.Black;
            label15.ForeColor = Color.White;
            btnClose.BackColor = Color.Transparent;
        }      

        /// <summary> 取消交班
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form; nothing is saved.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary> 快捷键
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHandOver_KeyDown(object sender, KeyEventArgs e)
        {
            // The key checks are independent and each key matches only one, so each press triggers
            // at most one button through PerformClick, the same as clicking it.
            if (e.KeyCode == Keys.Escape)
            {
                btnCancel.PerformClick();
            }

            if (e.KeyCode == Keys.F2)
            {
                btnExit.PerformClick();
            }

            if (e.KeyCode == Keys.F1)
            {
                btnExisSys.PerformClick();
            }
        }
    }
}
