/*
 * Runs the actions of a point-of-sale screen: suspending the current cart as a JSON record, the
 * Space-to-pay key, marking line quantities as free gifts, switching between sales and return
 * mode, reprinting, and building the paged category bar and the 5×5 product grid. The handlers
 * share form state. boolToch picks which keyword box gets focus. openType set to "G" stops
 * MainSalesKeyDown from starting payment. CatItemList and nCatTTLPage drive category paging, and
 * RightItemList, nRightPageSize and nRightTTLPage drive product paging. ShowItemList and
 * ShowTopMenuList must build their panels before BindRightItem, searchItemByCateOrCache or
 * ClickFirstTopMenu touch them.
 */
using DrasaRia.API;
using DrasaRia.Common;
using DrasaRia.Common.CommonClone;
using DrasaRia.DataBLL.Items;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel.Items;
using DrasaRia.DataModel.Sales;
using Drasaria.DataModel.Sales;
using DrasaRia.Global;
using DrasaRia.ResultModel;
using DrasaRia.TControl;
using DrasaRia.TData;
using DrasaRia.TLog;
using ElraVik.UCControl;
using GridReport;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElraVik
{
    public partial class MainSales : Form
    {
        #region 挂单功能实现
        /// <summary>
        /// 挂单按钮功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btbCunDan_Click(object sender, EventArgs e)
        {
            // Any exception in the suspend sequence is only written to the error log. No message
            // box is shown for it.
            try
            {
                // A null or empty cart makes the button do nothing, so an empty suspend record is
                // never stored.
                if (this.ucSalesRowList1.SalesItemList == null || ucSalesRowList1.SalesItemList.Count <= 0)
                {
                    return;
                }

                ResultModel<string> result = new ResultModel<string>();
                List<DBSQLCommand> dbCommand = new List<DBSQLCommand>();
                SuspendMaster suspendItem = new SuspendMaster();

                suspendItem.id = Utils.GuidToStringID();
                // Existing suspended orders are sorted by createTime and renumbered 1..n, and the
                // new one takes n+1. For example, three stored orders become 1, 2, 3 and the new
                // one gets 4. createTime is a "yyyy-MM-dd HH:mm:ss" string, so ordering the text
                // also orders by time. Only suspendItem is added to the command list below, so the
                // renumbered values stay on the in-memory list.
                List<SuspendMaster> lstSuspend = SuspendBLL.GetInstance().GetSuspendList();
                if (lstSuspend != null && lstSuspend.Count > 0)
                {
                    lstSuspend = lstSuspend.OrderBy(p => p.createTime).ToList();
                    int sortno = 1;
                    lstSuspend.ForEach(p => p.sortNo = sortno++);
                    suspendItem.sortNo = lstSuspend.Count + 1;
                }
                else
                {
                    suspendItem.sortNo = 1;
                }
                List<SalesDetailMaster> dList = ucSalesRowList1.SalesItemList;

                int seq = 1;
                // Lines are numbered 1..n in cart order before serializing, so the stored JSON
                // keeps the display order.
                dList.ForEach(p => p.lineNo = seq++);
                dList.ForEach(p =>
                {
                    // Each line amount is recomputed as quantity times price before it is stored.
                    // For example, 3 × 2.50 gives 7.50, so the saved amounts match the saved
                    // quantity and price.
                    p.salesAmt = DataParse.GetDecimal(p.salesQty * p.salesPrice);
                });

                JsonFile<SalesDetailMaster> jsonFile = new JsonFile<SalesDetailMaster>();
                // The whole cart is kept as one JSON text in suspendJson rather than as separate
                // detail rows.
                suspendItem.suspendJson = jsonFile.GetListToJson(dList);
                string serialNo = DateTime.Now.ToString("yyyyMMddHHmmss");
                suspendItem.createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                suspendItem.createBy = APICommonData.loginUserStaff;
                // The number is "G" plus the current time to the second, so two suspends made in
                // the same second get the same suspendNo.
                suspendItem.suspendNo = "G" + serialNo;
                suspendItem.isDelete = 0;
                // Add only builds the insert command. It runs below inside ExecuteSqlTran as a
                // one-command transaction.
                dbCommand.Add(SuspendBLL.GetInstance().Add(suspendItem));
                result.IsSuccess = SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(dbCommand);
                // The cart is cleared only after the insert succeeds. On failure the rows stay on
                // screen and an error log entry names the operator.
                if (result.IsSuccess)
                {
                    DrasaRiaMessageBox.ShowMsg("挂单成功!");
                    SalesCompleteByClear(true);
                }
                else
                {
                    DrasaRiaMessageBox.ShowMsg("挂单失败," + result.ErrorMessage);
                    DrasaRia.TLog.Log.SaveLogByError(string.Format("操作人员：{0},挂单失败", APICommonData.loginUserStaff));
                }
                // Focus goes back to whichever keyword box the current cashier layout uses, as
                // chosen in cashierMode.
                if (boolToch)
                {
                    txtKeyword1.Focus();
                }
                else
                {
                    txtKeyword.Focus();
                }
            }
            catch (Exception ex)
            {
                DrasaRia.TLog.Log.SaveLogByError(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Every key press in the keyword box sets openType to "G", which makes MainSalesKeyDown
        /// skip the Space-to-pay shortcut while typing.
        /// </summary>
        private void txtKeyword_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                openType = "G";
                // The *, + and / characters are marked handled, so they are never typed into the
                // box.
                if (e.KeyChar.ToString() == "*" || e.KeyChar.ToString() == "+" || e.KeyChar.ToString() == "/")
                {
                    e.Handled = true;
                }

                // Enter (character 13) runs the search through btnSearchKey and keeps focus in the
                // box. It then clears openType, so a later Space can start payment again.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    string strKey = txtKeyword.Text.Trim();
                    btnSearchKey.PerformClick();
                    txtKeyword.Focus();
                    e.Handled = true;
                    openType = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DrasaRia.TLog.Log.SaveLogByError(ex.Message);
            }
        }
        #region 判断是不是一个数字
        /// <summary>
        /// 判断是不是一个数字
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected bool isNumberic(object obj)
        {
            // Null gives false. Otherwise the result is true only when the value's text parses as
            // a long. For example, "12" gives true, while "12.5", "" and values outside the long
            // range give false.
            if (obj == null)
            {
                return false;
            }
            else
            {
                long a = 0;
                if (long.TryParse(obj.ToString(), out a))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
        #region 按键操作
        /// <summary>
        /// 按键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainSalesKeyDown(object sender, KeyEventArgs e)
        {
            List<SalesDetailMaster> listSales = ucSalesRowList1.SalesItemList;

            // Math.Abs makes the check ignore the sign of the cart total when it is compared with
            // the amount due shown on lblPay.
            decimal ssumAmt = Math.Abs(ucSalesRowList1.ShopTTLSalesAmt);
            // The label text must hold a one-character prefix before the number. Substring(1)
            // drops that prefix and the rest is parsed with 3 decimals.
            decimal sOrigin = DataParse.GetDecimal(lblPay.Text.Substring(1), 3);//应收;
            string strPayCode = string.Empty;


            if (boolToch)
            {
                txtKeyword1.Text.Trim();
            }
            else
            {
                txtKeyword.Text.Trim();
            }
            // Space starts payment only when openType is not "G" (compared case-insensitively),
            // the cart has rows, and the absolute total equals the due amount. For example, a
            // total of 25 against a label showing 25.000 clicks btnPay.
            if (e.KeyCode == Keys.Space)
            {
                if (string.Compare(openType, "G", true) != 0)
                {
                    if (listSales.Count > 0  && ssumAmt == sOrigin)
                    {
                        btnPay.PerformClick();
                    }
                }
            }
            // openType is cleared on every key down, so a "G" mark suppresses the shortcut for at
            // most the next key down.
            openType = string.Empty;
        }
        #endregion
        #region 点击右侧空白
        /// <summary>
        /// 点击右侧空白
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel2_Click(object sender, EventArgs e)
        {
            if (boolToch)
            {
                txtKeyword1.Focus();
            }
            else
            {
                txtKeyword.Focus();
            }
            // The handover dialog opens only when handover is enabled in the configuration. A Yes
            // result calls CommonSales.CloseStartPos, and any other result just closes the dialog.
            if (SysConfig.GetInstance().NeedHandover)
            {
                using (SysForm.FrmHandOver FrmHandOver = new SysForm.FrmHandOver())
                {
                    FrmHandOver.StartPosition = FormStartPosition.CenterParent;
                    FrmHandOver.ShowDialog();
                    if (FrmHandOver.DialogResult == DialogResult.Yes)
                    {
                        CommonSales.CloseStartPos();
                    }
                }
            }
            else
            {
                DrasaRiaMessageBox.ShowMsg("未开启交班");
            }
        }
        #endregion
        #region 判断扫码枪条码类型
        /// <summary>
        /// 判断是不是移动支付码
        /// </summary>
        /// <returns></returns>
        public bool isFastMobilePay(out string strPayCode)
        {
            // The code is read from whichever keyword box the cashier layout uses.
            string strCode = string.Empty;
            if (boolToch == true)
            {
                strCode = txtKeyword1.Text.Trim();
            }
            else
            {
                strCode = txtKeyword.Text.Trim();
            }
            // When a default payment is configured and the box has text, the answer comes only
            // from Utils.checkIsMobilePayCode. A matching code is passed back through strPayCode.
            if (!string.IsNullOrEmpty(DefaultPay) && !string.IsNullOrEmpty(strCode))
            {
                if (Utils.checkIsMobilePayCode(strCode))
                {
                    strPayCode = strCode;
                    return true;
                }
                else
                {
                    strPayCode = string.Empty;
                    return false;
                }
            }
            // An empty box returns true with an empty strPayCode, whether or not a default payment
            // is set. Every path assigns strPayCode, as the out parameter requires.
            if (strCode == "" || string.IsNullOrEmpty(strCode))
            {
                strPayCode = string.Empty;
                return true;
            }
            strPayCode = string.Empty;
            return false;
        }
        #endregion
        #region 外面窗体编辑页面后更新参数
        /// <summary>
        /// 外面窗体编辑页面后更新参数
        /// </summary>
        public void refreshParameter()
        {
            // The total rounding type and the per-line rounding type are copied from the base
            // parameter config into the row list control.
            ucSalesRowList1.AmountRoundType = SysConfig.GetInstance().G_BaseParamConfig.RoundType;
            ucSalesRowList1.SingleRoundType = SysConfig.GetInstance().G_BaseParamConfig.SingleRoundType;

            // QtyNumber is parsed to an int and stored on SysConfig. The gift handler uses it as
            // the number of decimals for quantities.
            int qty = DataParse.GetInt(SysConfig.GetInstance().G_BaseParamConfig.QtyNumber);
            SysConfig.GetInstance().QtyNumber = qty;
        }
        #endregion
        #region 商品搜索
        /// <summary>
        /// 商品搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchKeyClick(object sender, EventArgs e)
        {
            // Only txtKeyword is read here, not txtKeyword1. An empty trimmed keyword ends the
            // search at once.
            string keyString = this.txtKeyword.Text.Trim();
            if (string.IsNullOrEmpty(keyString))
            {
                return;
            }
            // isKey and count are reset before each new search is passed to BindData.
            isKey = true;
            count = 0;
            this.BindData(keyString);
        }
        #endregion
        #region 赠送功能实现
        /// <summary>
        /// 赠送功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZengsong_Click(object sender, EventArgs e)
        {
            try
            {
                // Marking openType keeps a Space pressed after this button from starting payment.
                openType = "G";
                if (boolToch)
                {
                    txtKeyword1.Focus();
                }
                else
                {
                    txtKeyword.Focus();
                }
                //退款模式不让赠送
                if (!SysConfig.GetInstance().SalesMode)
                {
                    DrasaRiaMessageBox.ShowMsg("退货模式,不允许赠送");
                    return;
                }
                // The selected row is stored in CurrentUCSalesRow. Having no selection, or a row
                // with no item, ends the handler.
                CurrentUCSalesRow = ucSalesRowList1.CurrentUCSales;
                if (CurrentUCSalesRow == null || CurrentUCSalesRow.salesItem == null)
                {
                    return;
                }
                SalesDetailMaster ucSaleDtlItem = CurrentUCSalesRow.salesItem;
                //解决整单赠送后导致所有界面上数据行都赠送的问题
                SalesDetailMaster newItem = ObjClone<SalesDetailMaster>.DeepClone(CurrentUCSalesRow.salesItem);
                string ztitle = string.Format("赠送");

                //已赠送商品不能再次赠送
                if (ucSaleDtlItem.FreeGoods == true)
                {
                    return;
                }
                // The quantity dialog opens with the line's current quantity and mode "Z". Only an
                // OK result changes anything.
                FrmModify FrmInput = new FrmModify(ztitle, DataParse.GetDecimal(ucSaleDtlItem.salesQty), "Z");
                ShowDialog(FrmInput);
                if (FrmInput.DialogResult == DialogResult.OK)
                {
                    decimal dSalesQty = ucSaleDtlItem.salesQty;
                    // Gift quantity cases, shown for a line of 5: 0 or less does nothing, and 6 or
                    // more does nothing. A value of 5 turns the whole line into a free line. A
                    // value of 2 leaves 3 paid on the original line and adds a cloned free line of
                    // 2.
                    decimal iGiveCnt = FrmInput.ReturnValue;
                    if (iGiveCnt <= 0)
                    {
                        return;
                    }
                    else if (iGiveCnt > dSalesQty)//1.输入的赠送数量大于销售数量，直接退出
                    {
                        return;
                    }
                    else if (iGiveCnt == dSalesQty)//2.当赠送数量等于销售数量时直接更新此条销售数据
                    {
                        // In the full-quantity case the same row becomes free: its price is 0 and
                        // freeQty equals the quantity. That is why the FreeGoods check above
                        // blocks giving it again.
                        ucSaleDtlItem.FreeGoods = true;
                        ucSaleDtlItem.salesPrice = 0M;
                        ucSaleDtlItem.freeQty = iGiveCnt;
                        ucSaleDtlItem.remark = "手动赠送商品";
                        ucSaleDtlItem.salesQty = DataParse.GetDecimal(iGiveCnt, SysConfig.GetInstance().QtyNumber);
                        DrasaRia.TLog.Log.SaveLogByBusiness(string.Format("手动赠送商品 操作人员:{0}; 商品条码:{1}-名称{2}-零售价格{3}-行号:{4}.", SysConfig.GetInstance().G_LoginStaff.staffCode,
                            ucSaleDtlItem.itemCode, ucSaleDtlItem.itemName, ucSaleDtlItem.retailPrice, ucSaleDtlItem.lineNo));
                    }
                    else if (iGiveCnt < dSalesQty)//3.大于0小于赠送数量时，原有数据减去相应的数量，再新增一条赠送或者更新已有赠送商品
                    {
                        // The partial gift goes on the deep-cloned row with a new id, price 0 and
                        // freeQty set. It is added as a separate row, so the original row keeps
                        // its price.
                        newItem.salesQty = DataParse.GetDecimal(iGiveCnt, SysConfig.GetInstance().QtyNumber);
                        newItem.FreeGoods = true;
                        newItem.salesPrice = 0M;
                        newItem.freeQty = iGiveCnt;
                        newItem.remark = "手动赠送商品";
                        newItem.id = Utils.GuidToStringID();

                        // The original line keeps the remaining quantity, rounded to the
                        // configured quantity decimals. For example, 5 − 2 gives 3.
                        ucSaleDtlItem.salesQty = DataParse.GetDecimal(dSalesQty - iGiveCnt, SysConfig.GetInstance().QtyNumber);

                        AddUCSalesRow(newItem, true, true);
                        DrasaRia.TLog.Log.SaveLogByBusiness(string.Format("手动赠送商品 操作人员:{0}; 商品条码:{1}-名称{2}-零售价格{3}-行号:{4}.", SysConfig.GetInstance().G_LoginStaff.staffCode,
                          newItem.itemCode, newItem.itemName, newItem.retailPrice, newItem.lineNo));
                    }
                    // Rows and totals are refreshed after either gift case, so the screen shows
                    // the new prices and amounts.
                    RefreshSalesUCData();
                    BindTTLSales();
                }
            }
            catch (Exception ex)
            {
                DrasaRia.TLog.Log.SaveLogByError(ex.Message);
            }
        }
        #endregion
        #region 重印上一交易小票
        /// <summary>
        /// 重印上一交易小票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenReprintSales_Click(object sender, EventArgs e)
        {
            if (boolToch)
            {
                txtKeyword1.Focus();
            }
            else
            {
                txtKeyword.Focus();
            }
            openType = "G";
            // The sale number comes from SysConfig.salesNo. When it is empty, nothing happens and
            // no prompt is shown.
            string strSalesNo = SysConfig.GetInstance().salesNo;
            if (strSalesNo != "" && !string.IsNullOrEmpty(strSalesNo))
            {
                DialogResult result = DrasaRiaMessageBox.ShowConfirmMsg("是否重印当前销售单据?", "重印提示");
                if (result == DialogResult.No)
                {
                    return;
                }
                // The sale header is loaded by that number and marked with spLableSender "Z"
                // before it goes to FrmCommonPrint.
                SalesHMaster salesH = SalesHBLL.GetInstance().GetBySales(SysConfig.GetInstance().salesNo);
                salesH.spLableSender = "Z";
                // The print form is built with the header and the "SalesPrintReportPOS58" report
                // name and then disposed when the using block ends. It is not shown with
                // ShowDialog here.
                using (FrmCommonPrint frmPrint = new FrmCommonPrint(salesH, "SalesPrintReportPOS58"))
                {
                }
            }
        }
        #endregion
        /// <summary>
        /// 切换模式为开单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void palKaiDan_Click(object sender, EventArgs e)
        {
            // The switch only acts in return mode. In sales mode the click does nothing.
            if (!SysConfig.GetInstance().SalesMode)
            {
                DialogResult result;

                List<SalesDetailMaster> listSales = ucSalesRowList1.SalesItemList;
                // When the cart has rows, the cashier must confirm and the cart is cleared before
                // the mode flips, so return lines never carry into a sale.
                if (listSales != null && listSales.Count > 0)
                {
                    result = DrasaRiaMessageBox.ShowConfirmMsg("当前【退货】模式,存在数据,是否确定切换为【开单】模式?", "提示");

                    if (result == DialogResult.No)
                    {
                        return;
                    }
                    SalesCompleteByClear(true);
                }
                // The mode flag, the highlighted mode button and the pay button caption are
                // changed together, so they stay consistent.
                SysConfig.GetInstance().SalesMode = true;
                palKaiDan.BackgroundImage = Properties.Resources.LoginBtn;
                palKaiDan.BackgroundImageLayout = ImageLayout.Stretch;
                palTuihuo.BackgroundImage = null;
                btnPay.Text = "结账";
            }

        }
        /// <summary>
        ///切换模式为退货 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void palTuihuo_Click(object sender, EventArgs e)
        {
            if (boolToch)
            {
                txtKeyword1.Focus();
            }
            else
            {
                txtKeyword.Focus();
            }
            // The switch to return mode only acts while in sales mode, after focus has been moved
            // to the keyword box.
            if (SysConfig.GetInstance().SalesMode)
            {
                List<SalesDetailMaster> listSales = ucSalesRowList1.SalesItemList;
                if (listSales != null && listSales.Count > 0)
                {
                    DialogResult result = DrasaRiaMessageBox.ShowConfirmMsg("当前【开单】模式,存在数据,是否确定切换为【退货】模式?", "提示");
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                    SalesCompleteByClear(true);
                }
                else
                {
                    // With an empty cart a message box is shown instead of a confirmation, and the
                    // switch still goes ahead.
                    DrasaRiaMessageBox.ShowMsg("当前为【退货】模式");
                }
                palTuihuo.BackgroundImage = Properties.Resources.LoginBtn;
                palKaiDan.BackgroundImage = null;
                // SalesMode false is the flag that other handlers, such as the gift button, check
                // to detect return mode.
                SysConfig.GetInstance().SalesMode = false;
                btnPay.Text = "退款";
            }
        }
        private void palDingDan_Click(object sender, EventArgs e)
        {
            // The order form opens maximized and modal. Focus returns to the keyword box only
            // after it closes.
            using (MainForm.FrmNewSalesOrder newSales = new MainForm.FrmNewSalesOrder())
            {
                newSales.WindowState = FormWindowState.Maximized;
                newSales.StartPosition = FormStartPosition.CenterScreen;
                newSales.ShowDialog();
            }
            if (boolToch)
            {
                txtKeyword1.Focus();
            }
            else 
            {
                txtKeyword.Focus();
            }
        }
        public void cashierMode()
        {
            // Mode "D" (case-insensitive) sets boolToch. It hides the top row of tabShop and
            // splits tableLayoutPanel2 columns 1 and 2 at 50% each, then focuses txtKeyword1.
            if (string.Compare(SysConfig.CashierMode, "D", true) == 0)
            {
                boolToch = true;
                tabShop.RowStyles[0] = new RowStyle(SizeType.Absolute, 0);
                tableLayoutPanel2.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 50);
                tableLayoutPanel2.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 50);
                tbpRight.Margin = new Padding(2, 0, 0, 0);//设置边距
                txtKeyword1.Focus();
            }
            else
            {
                // Any other mode collapses column 2 to zero width, gives the top row 50 pixels and
                // focuses txtKeyword. boolToch false makes the other handlers focus txtKeyword.
                tableLayoutPanel2.ColumnStyles[2] = new ColumnStyle(SizeType.Absolute, 0);
                boolToch = false;
                tbpRight.Margin = new Padding(0);//设置边距
                tabShop.RowStyles[0] = new RowStyle(SizeType.Absolute, 50);
                txtKeyword.Focus();
            }
        }
        #region 顶部分类菜单实现
        /// <summary>
        /// 顶部分类菜单实现
        /// </summary>
        private void ShowTopMenuList()
        {
            // Root categories are loaded, and a new menu panel replaces any previous one found by
            // name, so repeated calls do not stack panels.
            CatItemList = CategoryBLL.getInstance().GetModelByRoot();
            tabPanelTopMenu = new TableLayoutPanel();
            tabPanelTopMenu.Name = "tabPanelTopMenu";
            tabPanelTopMenu.Dock = DockStyle.Fill;
            tabPanelTopMenu.Padding = new Padding(0);
            tabPanelTopMenu.Margin = new Padding(0);
            tabPanelTopMenu.BackColor = Color.Transparent;//设置表格背景色透明
            tRightTopMeun.Controls.RemoveByKey("tabPanelTopMenu");
            tRightTopMeun.Controls.Add(tabPanelTopMenu, 0, 0);

            tabPanelTopMenu.Controls.Clear();
            tabPanelTopMenu.ColumnCount = nCatPageSize;
            for (int i = 0; i < nCatPageSize; i++)
            {
                // Integer division runs before the multiply. For example, with nCatPageSize 8 each
                // column gets 100/8 = 12, then 12 × 10 = 120. Every column gets the same value.
                tabPanelTopMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / nCatPageSize * 10));
            }

            tabPanelTopMenu.RowCount = 1;
            tabPanelTopMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            if (CatItemList != null && CatItemList.Count > 0)
            {
                // The page arrows show only when there are more categories than fit on one page.
                if (CatItemList.Count <= nCatPageSize)
                {
                    btnLeftCat.Visible = false;
                    btnRightCat.Visible = false;
                }
                else
                {
                    btnLeftCat.Visible = true;
                    btnRightCat.Visible = true;
                }

                // The page count rounds up. For example, 17 categories with a page size of 8 give
                // 3 pages.
                nCatTTLPage = (int)Math.Ceiling(CatItemList.Count * 1.0 / nCatPageSize);

                BindTopMenu(1);//页数1
            }
        }
        #endregion
        #region 绑定顶部分类菜单实现
        /// <summary>
        /// 绑定顶部分类菜单实现
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void BindTopMenu(int nPageIndex)
        {
            if (CatItemList == null)
            {
                return;
            }
            // Pages are selected by each category's LineNo, which this code does not assign. Page
            // p shows LineNo (p−1)×size+1 through p×size, so page 2 with size 8 shows 9..16.
            List<CategoryMaster> lstMenu = CatItemList.FindAll(p => p.LineNo >= (nPageIndex - 1) * nCatPageSize + 1 && p.LineNo <= nPageIndex * nCatPageSize);
            tabPanelTopMenu.Controls.Clear();
            for (int i = 0; lstMenu != null && i < lstMenu.Count; i++)
            {
                var ind = lstMenu[i];
                Button btnItem = new Button();
                // The button Name holds the category id and the Tag holds the category code.
                // btnTopMenu_Click reads the Tag to search products.
                btnItem.Name = ind.id;
                btnItem.Tag = ind.cateCode;
                // Names longer than 5 characters are cut to their first 5 characters.
                if (ind.cateName.Length <= 5)//5
                {
                    btnItem.Text = string.Format("{0}", ind.cateName);
                }
                else
                {
                    btnItem.Text = string.Format("{0}", ind.cateName.Substring(0, 5));
                }
                btnItem.AutoEllipsis = true;
                btnItem.BackgroundImage = ElraVik.Properties.Resources.main_NoSelected;
                btnItem.BackgroundImageLayout = ImageLayout.Stretch;
                btnItem.Margin = new Padding(1, 1, 0, 1);
                btnItem.FlatStyle = FlatStyle.Flat;
                btnItem.FlatAppearance.BorderSize = 0;
                btnItem.ForeColor = Color.Black;
                btnItem.Font = new Font("Microsoft JhengHei", 10, FontStyle.Regular, GraphicsUnit.Point, 134);
                btnItem.Dock = DockStyle.Fill;
                btnItem.Click += new EventHandler(btnTopMenu_Click);
                tabPanelTopMenu.Controls.Add(btnItem);
            }
        }
        #endregion
        #region 向上点击事件，加载上一页菜单
        /// <summary>
        /// 向上点击事件，加载上一页菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeftCat_Click(object sender, EventArgs e)
        {
            // The handler only steps back when the page is above 1. It then rebinds that page, and
            // focus goes to txtKeyword1 in either layout.
            if (nCatPageIndex > 1)//判断要不要往前一页
            {
                if (nCatPageIndex - 1 >= 1)
                {
                    nCatPageIndex--;
                    BindTopMenu(nCatPageIndex);
                }
            }
            txtKeyword1.Focus();
        }
        #endregion
        #region 向下点击事件，加载下一页菜单
        /// <summary>
        /// 向下点击事件，加载下一页菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRightCat_Click(object sender, EventArgs e)
        {
            // The handler only steps forward while the page is below nCatTTLPage, the count
            // computed in ShowTopMenuList.
            if (nCatPageIndex < nCatTTLPage)//判断是不是最后一页
            {
                if (nCatPageIndex + 1 <= nCatTTLPage)
                {
                    nCatPageIndex++;
                    BindTopMenu(nCatPageIndex);
                }
            }
            txtKeyword1.Focus();
        }
        #endregion

        #region 右侧商品列表，初始化5*5的商品格子
        /// <summary>
        /// 右侧商品列表，初始化5*5的商品格子
        /// </summary>
        private void ShowItemList()
        {
            // The grid holds 5 × 5 cells, and each row and column gets 100/5 = 20 percent.
            int P_COLS = 5;
            int P_ROWS = 5;
            tabPanelRightContent = new TableLayoutPanel();
            // The grid goes into column 0, row 2 of tbpRight.
            tbpRight.Controls.Add(tabPanelRightContent, 0, 2);//右侧主体部分占最后两行

            tabPanelRightContent.ColumnCount = P_COLS;
            for (int i = 1; i <= P_COLS; i++)
            {
                float w = 100f / P_COLS;
                tabPanelRightContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, w));
            }
            tabPanelRightContent.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPanelRightContent.Location = new System.Drawing.Point(4, 106);
            tabPanelRightContent.Name = "tabPanelRightContent";
            tabPanelRightContent.RowCount = P_ROWS;
            for (int i = 1; i <= P_ROWS; i++)
            {
                float rh = 100f / P_ROWS;
                tabPanelRightContent.RowStyles.Add(new RowStyle(SizeType.Percent, rh));
            }
            tabPanelRightContent.Size = new System.Drawing.Size(769, 513);
            tabPanelRightContent.TabIndex = 1;

            int defaultFont = 10;//固定字体
            // nRightPageSize becomes 25, and exactly that many UCItem cells are added.
            // BindRightItem reads Controls[0..24], so this method must run before any binding.
            nRightPageSize = P_COLS * P_ROWS;
            for (int j = 0; j < (nRightPageSize); j++)
            {
                UCItem ucItem1 = new UCItem(defaultFont, G_FontName, true, false);
                ucItem1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);

                ucItem1.Margin = new Padding(2);
                ucItem1.Dock = DockStyle.Fill;
                tabPanelRightContent.Controls.Add(ucItem1);
            }
        }
        #endregion

        #region 搜索商品信息
        /// <summary>
        /// 搜索商品信息
        /// </summary>
        /// <param name="cacheSearch"></param>
        private void searchItemByCateOrCache(bool cacheSearch, string strKeyword)
        {
            // When cacheSearch is false, the items of the given category are loaded. When it is
            // true, the current RightItemList is reused as it is.
            if (cacheSearch == false)
            {
                RightItemList = ItemSkuBLL.GetInstance().GetModelListByCat(strKeyword);//分类找商品
            }
            for (int i = 0; RightItemList != null && i < RightItemList.Count; i++)
            {
                // Items are renumbered 1..n so that BindRightItem can slice pages by LineNo.
                RightItemList[i].LineNo = i + 1;
            }
            if (RightItemList != null && RightItemList.Count > 0)
            {
                // The page count rounds up. For example, 53 items with 25 per page give 3 pages,
                // and the page buttons are rebuilt for that count.
                nRightTTLPage = (int)Math.Ceiling(RightItemList.Count * 1.0 / nRightPageSize);

                BindItemPage(nRightTTLPage);//20
            }
            else
            {
                nRightTTLPage = 0;
            }
            // Every category button whose back color is not the peach color (255, 224, 192) is
            // reset to the unselected image. This clears the old highlight before the caller marks
            // the clicked button.
            if (tabPanelTopMenu.Controls != null && tabPanelTopMenu.Controls.Count > 0)
            {
                for (int i = 0; i < tabPanelTopMenu.Controls.Count; i++)
                {
                    if (tabPanelTopMenu.Controls[i] is Button)
                    {
                        Button item = (Button)tabPanelTopMenu.Controls[i];
                        if (item != null)
                        {
                            if (item.BackColor != Color.FromArgb(255, 224, 192))
                            {
                                item.BackColor = Color.Transparent;
                                item.BackgroundImage = ElraVik.Properties.Resources.main_NoSelected;
                                item.BackgroundImageLayout = ImageLayout.Stretch;
                            }
                        }
                    }
                }
            }
            int P_COLS = 5;
            int P_ROWS = 5;
            // The page size is set back to 25 before showing page 1 of the result.
            nRightPageSize = P_COLS * P_ROWS;
            BindRightItem(1);//页数1
        }
        #endregion

        #region 绑定右侧的商品方法实现
        /// <summary>
        /// 绑定右侧的商品方法实现
        /// </summary>
        /// <param name="nPageIndex">右侧的页码</param>
        private void BindRightItem(int nPageIndex)
        {
            //右侧商品表格实现
            int recordCount = 0;
            if (RightItemList != null)
            {
                // Page p takes LineNo (p−1)×25+1 through p×25. For example, page 2 shows items
                // 26..50 in cells 0..24.
                List<ItemSkuMaster> lstItem = RightItemList.FindAll(p => p.LineNo >= (nPageIndex - 1) * nRightPageSize + 1 && p.LineNo <= nPageIndex * nRightPageSize);
                if (lstItem != null)
                {
                    recordCount = lstItem.Count;
                }


                for (int i = 0; lstItem != null && i < lstItem.Count; i++)
                {
                    var item = lstItem[i];
                    if (tabPanelRightContent.Controls[i] is UCItem)
                    {
                        UCItem ucitem = ((UCItem)tabPanelRightContent.Controls[i]);
                        if (ucitem != null)
                        {
                            ucitem.SetDataSource(item, false);
                            ucitem.BackgroundImage = null;
                            ucitem.BackColor = Color.Transparent;
                            if (ucitem.BackgroundImage == null)
                            {
                                Image currentImage = ElraVik.Properties.Resources.main_product1;
                                ucitem.BackgroundImageLayout = ImageLayout.Stretch;
                                ucitem.BackgroundImage = currentImage;
                                ucitem.BackColor = Color.Transparent;
                                ucitem.ForeColor = Color.Black;
                                //订阅右侧UCItem的选中商品点击事件
                                ucitem.Selected -= ucItem_Selected;
                                ucitem.Selected += ucItem_Selected;
                            }
                        }
                    }
                }
            }

            //如果为空的话则清除商品信息
            for (int i = recordCount; i < nRightPageSize; i++)
            {
                if (tabPanelRightContent.Controls[i] is UCItem)
                {
                    UCItem ucitem = ((UCItem)tabPanelRightContent.Controls[i]);
                    if (ucitem != null)
                    {
                        ucitem.SetDataSource(null, false);
                        ucitem.BackColor = Color.Transparent;
                        ucitem.ForeColor = Color.Transparent;
                        //取消订阅右侧UCItem的选中商品点击事件
                        ucitem.Selected -= ucItem_Selected;
                    }
                }
            }
        }
        #endregion

        #region 绑定商品右侧的页码
        /// <summary>
        /// 绑定右侧商品的页码，右侧显示的页码最大为20
        /// </summary>
        /// <param name="total">商品页数</param>
        private void BindItemPage(int total)
        {
            // A fresh pager panel replaces any previous one found by name and goes into column 2
            // of tbPItemPage.
            tabPanelItemPage = new TableLayoutPanel();
            tabPanelItemPage.Name = "tabPanelItemPage";
            tabPanelItemPage.Dock = DockStyle.Fill;
            tabPanelItemPage.Padding = new Padding(0);
            tabPanelItemPage.Margin = new Padding(0);
            tbPItemPage.Controls.RemoveByKey("tabPanelItemPage");
            tbPItemPage.Controls.Add(tabPanelItemPage, 2, 0);

            // At most 20 page buttons are built. For example, 23 pages give buttons 1..20 only.
            total = total > 20 ? 20 : total;
            tabPanelItemPage.Controls.Clear();
            tabPanelItemPage.ColumnCount = 20;
            for (int i = 0; i < 20; i++)
            {
                tabPanelItemPage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            }
            tabPanelItemPage.RowCount = 1;
            tabPanelItemPage.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            for (int i = 0; i < total; i++)
            {
                Button btnItem = new Button();
                // The page number goes into Name, Tag and Text. btnItemPage_Click reads the Tag.
                btnItem.Name = (i + 1).ToString();
                btnItem.Tag = (i + 1).ToString();
                btnItem.Text = (i + 1).ToString();
                btnItem.AutoEllipsis = true;
                btnItem.Margin = new Padding(1, 0, 0, 0);
                btnItem.FlatStyle = FlatStyle.Flat;
                btnItem.FlatAppearance.BorderSize = 0;
                btnItem.ForeColor = Color.Silver;
                btnItem.Font = new Font("Microsoft JhengHei", 11, FontStyle.Regular, GraphicsUnit.Point, 134);
                btnItem.Width = 30;
                btnItem.Height = tabPanelItemPage.Height - 4;
                btnItem.BackgroundImage = ElraVik.Properties.Resources.main_ItemPage;
                btnItem.BackgroundImageLayout = ImageLayout.Stretch;
                btnItem.Click += new EventHandler(btnItemPage_Click);
                tabPanelItemPage.Controls.Add(btnItem);
            }
        }
        #endregion

        #region 右侧页码点击功能实现
        /// <summary>
        /// 右侧页码点击功能实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnItemPage_Click(object sender, EventArgs e)
        {
            // The Tag is parsed to an int and that page of RightItemList is shown. Focus always
            // goes to txtKeyword1.
            Button item = (Button)sender;
            if (item != null)
            {
                BindRightItem(DataParse.GetInt(item.Tag.ToString()));
            }
            txtKeyword1.Focus();
        }
        #endregion

        #region 顶部分类功能实现
        /// <summary>
        /// 顶部分类功能实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTopMenu_Click(object sender, EventArgs e)
        {
            // A category click restarts product paging at page 1.
            nRightPageIndex = 1;//右侧承装商品的表格中点击顶部列表中的分类按钮:点击此按钮之后这边的页码应该默认是1
            Button item = (Button)sender;
            if (item != null)
            {
                string strMenuCode = item.Name;
                string strCateCode = string.Empty;
                if (item.Tag != null)
                {
                    // The button Tag holds the category code, which is also remembered in
                    // selectCateCode. A button without a Tag searches with an empty code.
                    strCateCode = item.Tag.ToString();
                    selectCateCode = strCateCode;
                }

                //分类菜单选中时，重新搜索商品列表
                searchItemByCateOrCache(false, strCateCode);//false代表通过点击按钮搜索

                //选中菜单点击过后，背景变化然后文字变化
                if (item != null)
                {
                    // The highlight is applied after the search because searchItemByCateOrCache
                    // resets every category button to unselected first.
                    item.ForeColor = Color.Black;
                    item.BackColor = Color.Transparent;
                    item.BackgroundImage = ElraVik.Properties.Resources.main_Selected;
                    item.BackgroundImageLayout = ImageLayout.Stretch;
                }

            }
            txtKeyword1.Focus();
        }
        #endregion
        #region 界面加下来系统默认点击第一个顶部菜单
        /// <summary>
        /// Simulates a click on the first button of the current category page. The handler ignores
        /// its EventArgs, so passing null works. ShowTopMenuList must have created tabPanelTopMenu
        /// beforehand.
        /// </summary>
        private void ClickFirstTopMenu()
        {
            if (tabPanelTopMenu.Controls != null && tabPanelTopMenu.Controls.Count > 0)
            {
                if (tabPanelTopMenu.Controls[0] is Button)
                {
                    Button btnTemp = (Button)tabPanelTopMenu.Controls[0];
                    if (btnTemp != null)
                    {
                        btnTopMenu_Click(btnTemp, null);
                    }
                }
            }
        }
        #endregion
    }
}
