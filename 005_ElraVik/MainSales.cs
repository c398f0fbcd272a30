/*
 * A cashier sales form. It builds sale lines from scanned SKUs, gets a weight for weighed goods
 * from a scale reading or a weighing dialog, keeps the visible sale rows paged near the newest
 * lines, shows totals and hands the line list to a payment dialog. ScanSKUByBase fills a
 * SalesDetailMaster, may route it through RunWeightTaking and OpenWinWeight, then passes it to
 * AddUCSalesRow; that calls AddNewUCSalesRow and then BindTTLSales, which refreshes the amount and
 * page labels. Scale readings arrive through TakeWeight into the shared CommonFormSet.LstWeight
 * buffer. After a payment succeeds, the sale is cleared and a data upload is started unless one is
 * already in progress.
 */
using DrasaRia.API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Drasaria.DataModel.Sales;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using DrasaRia.Global;
using DrasaRia.TData;
using DrasaRia.Device;
using DrasaRia.DataModel;
using DrasaRia.ResultModel;
using DrasaRia.TLog;
using DrasaRia.TControl;
using DrasaRia.DataModel.Items;
using DrasaRia.DataModel.Vip;
using DrasaRia.Common;
using DrasaRia.DataModel.Sys;

namespace ElraVik
{
    public partial class MainSales : Form
    {
        /// <summary>
        /// Colours, page sizes and paging state for the category bar and the right-hand item grid;
        /// both page indexes start at 1 and both total-page fields start at 0.
        /// </summary>
        private Color ChoseCateBackColor = Color.FromArgb(192, 192, 192);
        private int nCatPageSize = 6;
        private int nCatTTLPage;

        private int nRightPageSize = 39;
        private int nRightTTLPage;
        private int nRightPageIndex = 1;
        private int nCatPageIndex = 1;
        public string openType = string.Empty;

        private TableLayoutPanel tabPanelTopMenu;
        private TableLayoutPanel tabPanelRightContent;
        private TableLayoutPanel tabPanelItemPage;
        private Color BlueCateBackColor;
        public decimal ShopTTLSalesAmt;
        private int num;

        /// <summary>
        /// Read from SysConfig once, when the form is constructed; palSetting_Click does not
        /// re-read it after the settings dialog closes.
        /// </summary>
        public string DefaultPay = SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode;
        /// <summary>
        /// Chooses the keyword box in every shown method: txtKeyword1 when true, txtKeyword when
        /// false, for focus, selection and clearing.
        /// </summary>
        public bool boolToch = true;
        /// <summary>
        /// Fixed height of one sale row, used by GetPageSize; for example, a list 500 pixels high
        /// holds 500 / 70 = 7 rows.
        /// </summary>
        private readonly int nSalesItemHight = 70;
        private int[] ts = new int[2];
        private Color unSelectedColor = ColorTranslator.FromHtml("#E0E0E0");
        private Color unSelectedColor1 = Color.FromArgb(0, 255, 255, 255);
        private Color selectedColor = ColorTranslator.FromHtml("#96c386");

        private List<CategoryMaster> CatItemList { get; set; }
        private List<ItemSkuMaster> RightItemList { get; set; }
         [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never), Bindable(false)]
         public UCSalesRow CurrentUCSalesRow { get; set; }        
        private string selectCateCode = "";

        public MainSales()
        {
            InitializeComponent();
            // cashierMode runs after InitializeComponent because it works on the controls created
            // there; palSetting_Click calls it again after settings change.
            cashierMode();
            TextBoxTool.SetWatermark(txtKeyword, "条码/拼音码/名称[Enter]");
            TextBoxTool.SetWatermark(txtKeyword1, "条码/拼音码/名称[Enter]");
            // Sets row 0 of tabBody to zero absolute height, so that row takes no space.
            tabBody.RowStyles[0] = new RowStyle(SizeType.Absolute, 0);
            // Each picture box and label pair shares one handler, so clicking either the icon or
            // its caption does the same thing.
            this.picJiaoBan.Click += panel2_Click;
            this.lblJiaoBan.Click += panel2_Click;
            this.picKaiDan.Click += palKaiDan_Click;
            this.picTuiHuo.Click += palTuihuo_Click;
            this.picDingDan.Click += palDingDan_Click;
            this.lblDingDan.Click += palDingDan_Click;
            btnLeftCat.Click += btnLeftCat_Click;
            btnRightCat.Click += btnRightCat_Click;

            // Both lists start empty rather than null, so later code can add to them directly.
            RightItemList = new List<ItemSkuMaster>();
            CatItemList = new List<CategoryMaster>();
        }

        private void MainSalesShown(object sender, EventArgs e)
        {
            // Runs once the form is displayed. The loads and menus are built first, and focus goes
            // to the keyword box chosen by boolToch.
            refreshParameter();
            LoadTakeWeight();
            ShowItemList();
            ShowTopMenuList();
            ClickFirstTopMenu();
            if (boolToch)
                txtKeyword1.Focus();
            else
                txtKeyword.Focus();
        }

        /// <summary>
        /// 取重
        /// </summary>
        private void LoadTakeWeight()
        {
            // With no hardware config, no scale reading is started; weighed items then fail in
            // RunWeightTaking with a message.
            if(SysConfig.GetInstance().G_hardwareConfig!= null)
            {
                WeightUtil.GetInstance().HardConfig = SysConfig.GetInstance().G_hardwareConfig;

                //先注销事件，再一次绑定
                WeightUtil.GetInstance().TakeWeight -= TakeWeight;
                //初始化线程停止获取重量值
                WeightUtil.GetInstance().StopReadWeightDataThread();
                //注册事件
                WeightUtil.GetInstance().TakeWeight += TakeWeight;
                //启动线程
                WeightUtil.GetInstance().GetWeightData(SysConfig.GetInstance().G_hardwareConfig);
            }
        }
        /// <summary>
        /// Called by WeightUtil's TakeWeight event; empty readings are ignored, and only obj is
        /// stored.
        /// </summary>
        private void TakeWeight(string obj, string dValue)
        {
            if (!string.IsNullOrEmpty(obj))
            {
                // Any exception from Invoke or from the buffer update is swallowed, so a failed
                // reading is simply lost.
                try
                {
                    // Invoke runs the buffer update on the UI thread, so the shared list is only
                    // changed there.
                    this.Invoke(new Action(() =>
                    {
                        List<string> lstWeight = CommonFormSet.GetInstance().LstWeight;
                        ComEnumType.ElecBrandType brandType = SysConfig.GetInstance().G_hardwareConfig.BrandType;
                        // A rolling buffer: it holds at most 4 readings for these four brands and
                        // 5 for all others. When the buffer is full, the oldest entry (index 0) is
                        // dropped before the new one is appended, so with 4 Ts readings the first
                        // is removed and the count stays 4.
                        if (brandType == ComEnumType.ElecBrandType.Ts || brandType == ComEnumType.ElecBrandType.Lk
                        || brandType == ComEnumType.ElecBrandType.Gtm || brandType == ComEnumType.ElecBrandType.SANDI)
                        {
                            if (lstWeight.Count >= 4)
                            {
                                lstWeight.RemoveAt(0);
                            }
                        }
                        else
                        {
                            if (lstWeight.Count >= 5)
                            {
                                lstWeight.RemoveAt(0);
                            }
                        }
                        lstWeight.Add(obj);
                    }));
                }
                catch { }
            }
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void palSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal. After it closes, parameters are reloaded, the scale is
            // restarted with the possibly changed hardware config, and cashierMode is applied
            // again.
            FrmParamUI form = new FrmParamUI() { WindowState = FormWindowState.Maximized };
            form.ShowDialog();
            refreshParameter();
            LoadTakeWeight();
            cashierMode();
        }

        /// <summary>
        /// 商品扫描
        /// </summary>
        /// <param name="obj"></param>
        public void ScanSKUByBase(ItemSkuMaster obj, bool elecBar = false, decimal ttlAmt = 0, decimal ttlQty = 0)
        {

            // Builds a new line with quantity 1, taking retail, sales, original and selling prices
            // from suggestPrice and cost from costPrice.
            SalesDetailMaster newsale = new SalesDetailMaster();
            newsale.itemCode = obj.itemCode;
            newsale.itemName = obj.itemName;
            newsale.itemId = obj.id;
            newsale.retailPrice = obj.suggestPrice.GetDecimal(3);
            newsale.OrSalesPriceExend = obj.suggestPrice.GetDecimal(3);
            newsale.salesPrice = obj.suggestPrice.GetDecimal(3);
            newsale.costPrice = obj.costPrice.GetDecimal(3);
            newsale.salesQty = 1;//默认数量为1
            newsale.isStock = obj.isStock;
            // Each scan gets a fresh id, so scanning the same SKU twice gives two separate lines.
            newsale.id = Utils.GuidToStringID();
            // decimal.Round uses banker's rounding to 2 places: a price of 3.456 gives 3.46, and
            // 2.345 gives 2.34.
            newsale.salesAmt = decimal.Round(newsale.salesQty * newsale.salesPrice , 2);
            newsale.innerCode = obj.innerCode;
            newsale.itemType = obj.itemType;
            newsale.categoryId = obj.categoryId;
            newsale.cateCode = obj.cateCode;
            newsale.categoryName = obj.cateName;
            newsale.unitName = obj.unitName;
            newsale.brandId = obj.brandId;
            newsale.brandName = obj.brandName;
            newsale.vendorId = obj.vendorId;
            newsale.vendorName = obj.vendorName;
            newsale.lowestPrice = obj.lowestPrice;
            newsale.measureFlag = obj.measureFlag;
            newsale.outputTaxPercent = obj.outputTaxPercent;
            newsale.spuId = obj.spuId;
            newsale.minPack = obj.minPack;
            newsale.freeQty = 0;
            newsale.specification = obj.specName;
            newsale.SellingAmt = obj.suggestPrice.GetDecimal(3);
            newsale.OrSalesPrice = obj.suggestPrice.GetDecimal(3);
            // For an electronic-scale barcode, ttlAmt and ttlQty are handed to
            // CommonSales.CalcScanSKUByElecBar to fill this line.
            if (elecBar)
            {
                newsale.ElecBar = true;
                CommonSales.CalcScanSKUByElecBar(obj, newsale, ttlAmt, ttlQty, "");
            }
            //称重
            if (obj.FlagType == ComEnumType.MeasureFlagType.Heavy && !elecBar)
            {
                if (!RunWeightTaking(obj, newsale, false, 0))
                {
                    if (boolToch)
                        txtKeyword1.SelectAll();
                    else
                        txtKeyword.SelectAll();
                    return;
                }
            }
            // In return mode (SalesMode false) the quantity is made negative whatever its sign, so
            // 2 becomes -2 and -2 stays -2. Elec-bar lines also get a negative OrgSalesAmt;
            // salesAmt was computed earlier and is not touched here.
            if (!SysConfig.GetInstance().SalesMode)
            {
                newsale.salesQty = -Math.Abs(newsale.salesQty);
                if (elecBar)
                {
                    newsale.OrgSalesAmt = -Math.Abs(newsale.OrgSalesAmt);
                }
            }

            // AddValue is true, so the line is numbered and appended to the sales list, not just
            // displayed.
            AddUCSalesRow(newsale, true, true);
        }


        /// <summary>
        /// 取重
        /// </summary>
        /// <param name="obj">商品信息</param>
        /// <param name="objDetail">销售明细</param>
        /// <param name="changeQty">数量改变</param>
        /// <param name="totalWeight">累计重量</param>
        /// <returns></returns>
        private bool RunWeightTaking(ItemSkuMaster obj, SalesDetailMaster objDetail, bool changeQty, decimal totalWeight)
        {
            // Returns true once the line has a quantity from the scale or from the dialog. It
            // returns false, with no line added by the caller, when the dialog is cancelled or no
            // hardware config exists.
            HardwareSettingMaster currentConfig = SysConfig.GetInstance().G_hardwareConfig;
            if (currentConfig != null)
            {
                //启用电子秤,并且电子秤是独立窗体
                if (currentConfig.OpenWin != ComEnumType.ElecOpenWin.SameWin && currentConfig.LinkElecScale)
                {
                    CommonFormSet.ReturnWeight(objDetail, ucSalesRowList1.SalesItemList, changeQty, totalWeight);
                    if (0 == objDetail.salesQty)
                    {
                        if (!OpenWinWeight(obj, objDetail, changeQty, totalWeight))
                        {
                            return false;
                        }
                    }
                }
                //没有启用电子秤,直接通过弹出窗口取重
                else if (!OpenWinWeight(obj, objDetail, changeQty, totalWeight))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // Without a hardware config, weighing cannot run, so the cashier is told to set up
                // the hardware first.
                DrasaRiaMessageBox.ShowMsg("取重商品，硬件没有初始化，请先设置！");
                return false;
            }
        }


        /// <summary>
        /// 取重
        /// </summary>
        /// <param name="obj">商品信息</param>
        /// <param name="objDetail">销售明细</param>
        /// <param name="changeQty">数量已改变</param>
        /// <param name="currentSumWeight">累计重量</param>
        /// <returns></returns>
        private  bool OpenWinWeight(ItemSkuMaster obj, SalesDetailMaster objDetail, bool changeQty, decimal currentSumWeight)
        {
            // FrmTakeWeight gets the line price, the line, the whole current list, the changeQty
            // flag and the running weight total.
            List<SalesDetailMaster> lstSales = this.ucSalesRowList1.SalesItemList;
            FrmTakeWeight frm = new FrmTakeWeight(objDetail.salesPrice, objDetail, lstSales, changeQty, currentSumWeight, obj) { StartPosition = FormStartPosition.CenterScreen };
            frm.ShowDialog();
            // Only OK copies the dialog's SalesQty into the line and logs it. Any other result
            // leaves salesQty unchanged and returns false.
            if (frm.DialogResult == DialogResult.OK)
            {
                objDetail.salesQty = frm.SalesQty;
                Log.SaveLogByBusiness(string.Format("商品取重:{0}-{1},价格:{2},重量:{3}", obj.itemCode, obj.itemName, objDetail.salesPrice.ToString("N2"), objDetail.salesQty));
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Number of whole rows that fit, by integer division of the list height: 500 / 70 = 7. It
        /// is 1 when the list is null and 0 for a list shorter than 70 pixels.
        /// </summary>
        private int GetPageSize()
        {
            int nret = 1;
            if (ucSalesRowList1 != null)
            {
                nret = ucSalesRowList1.Height / nSalesItemHight;
            }
            return nret;

        }

        private void SetPageIndex(int index)
        {
            // The page number is shown in lblTtlPage.
            this.lblTtlPage.Text = index.ToString();
        }

        /// <summary>
        /// 检查滚动条位置是否需要调整
        /// </summary>
        private void CheckSalesLastRow()
        {
            try
            {
                if (this.ucSalesRowList1 != null)
                {
                    int nPageSize = GetPageSize();
                    List<SalesDetailMaster> lstsales = this.ucSalesRowList1.SalesItemList;
                    if (this.ucSalesRowList1.CurrentSalesItem != null && lstsales != null)
                    {
                        int nTTLRow = lstsales.Count;
                        int nPage = nTTLRow / nPageSize;
                        int nCurrentRowIndex = this.ucSalesRowList1.CurrentSalesItem.lineNo.GetInt();//从1开始排序
                        if (this.ucSalesRowList1.CurrentSalesItem.lineNo != nTTLRow && nCurrentRowIndex < (nTTLRow - nPageSize))
                        {
                            this.ucSalesRowList1.Controls.Clear();
                            //查询数据
                            var temp = lstsales.FindAll(p => p.lineNo > (nTTLRow - nPageSize));
                            if (temp != null)
                            {
                                foreach (var item in temp.OrderBy(p => p.lineNo))
                                {
                                    // AddValue false only re-displays existing lines without
                                    // renumbering or appending them; each call still runs
                                    // BindTTLSales.
                                    AddUCSalesRow(item, false, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions here, including division by a zero page size, are logged and the
                // current display is kept.
                Log.SaveLogByError(ex.Message);
            }
        }

        /// <summary>
        /// 增加销售记录行
        /// </summary>
        /// <param name="objDetail"></param>
        public void AddUCSalesRow(SalesDetailMaster objDetail, bool AddValue, bool IgnoreMerge, params object[] sku)
        {
            // Every add, including a re-display with AddValue false, is followed by a refresh of
            // the totals and page labels.
            AddNewUCSalesRow(objDetail, AddValue);
            BindTTLSales();
        }

        /// <summary>
        ///增加新的商品
        /// </summary>
        /// <param name="objDetail"></param>
        private void AddNewUCSalesRow(SalesDetailMaster objDetail, bool AddValue)
        {
            try
            {
                if (AddValue)
                {
                    List<SalesDetailMaster> lstSales = this.ucSalesRowList1.SalesItemList;
                    objDetail.lineNo = lstSales.Count + 1;
                    int nTTL = lstSales.Count;
                    if (this.CurrentUCSalesRow != null)
                    {
                        if (this.CurrentUCSalesRow.salesItem.lineNo != nTTL)
                        {
                            int nCurrentRowIndex = this.CurrentUCSalesRow.salesItem.lineNo.GetInt();//从1开始排序
                            var nPageSize = GetPageSize();
                            var nTempUCIndex = ucSalesRowList1.Controls.IndexOf(this.CurrentUCSalesRow);
                            if (nTTL - nCurrentRowIndex > nPageSize - nTempUCIndex - 1)
                            {
                                this.ucSalesRowList1.Controls.Clear();
                                //查询数据
                                var temp = lstSales.FindAll(p => p.lineNo > (nTTL - nPageSize));
                                if (temp != null)
                                {
                                    foreach (var item in temp.OrderBy(p => p.lineNo))
                                    {
                                        // These re-display calls pass AddValue false, so they skip
                                        // this check when they re-enter AddNewUCSalesRow.
                                        AddUCSalesRow(item, false, true);
                                    }
                                }
                            }
                        }
                    }
                }
                //增加
                this.ucSalesRowList1.AddSalesItem(objDetail, AddValue);
                // Follows every add, including the re-display adds, so afterwards it refers to the
                // row added last.
                this.CurrentUCSalesRow = this.ucSalesRowList1.CurrentUCSales;
            }
            catch (Exception ex)
            {
                // A failed add is only logged; the line may then be missing from the display or
                // the list.
                Log.SaveLogByError(ex.Message);
            }
        }


        //显示销售合计个合计付款
        public void BindTTLSales()
        {
            try
            {
                // Both the amount and the quantity are shown as absolute values, so return-mode
                // totals appear positive. The label format uses argument 1 only, so just the
                // amount is displayed.
                var amt = Math.Abs(ucSalesRowList1.ShopTTLSalesAmt);
                var qty = Math.Abs(decimal.Round(ucSalesRowList1.SalesItemList.Sum(p => { return p.salesQty.GetDecimal(); }), 2));
                lblPay.Text = string.Format("￥{1}", qty, amt);
                // This field stores the absolute amount, and btnPay passes it to FrmPay, while
                // btnPay's sign checks use ucSalesRowList1.ShopTTLSalesAmt.
                this.ShopTTLSalesAmt = amt;
                if (this.ucSalesRowList1.Controls != null && this.ucSalesRowList1.Controls.Count > 0)
                {
                    var RowIndex = (this.ucSalesRowList1.Controls[this.ucSalesRowList1.Controls.Count - 1] as UCSalesRow).salesItem.lineNo;
                    int pageIndex = int.Parse(Math.Ceiling(decimal.Parse(RowIndex.ToString()) / decimal.Parse(GetPageSize().ToString())).ToString());
                    this.SetPageIndex(pageIndex);
                }
                else
                {
                    this.SetPageIndex(0);
                }
                // This counts lines, not the summed quantity, so two lines of 3 each show as 2.
                this.lblTtlQty.Text = string.Format("共计 {0} 件商品", this.ucSalesRowList1.SalesItemList.Count);
            }
            catch (Exception ex)
            {

                Log.SaveLogByError(ex.Message);
            }
        }
        /// <summary>
        /// 合计、付款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                // Filled by isFastMobilePay in sales mode. A non-empty value later presets the
                // payment type and is passed to FrmPay.
                string fkmCode = string.Empty;//付款码
                //是否为销售模式
                if (SysConfig.GetInstance().SalesMode)
                {
                    // Returns early only when isFastMobilePay returns false and the code it
                    // produced is longer than 4 characters.
                    if (!isFastMobilePay(out fkmCode) && fkmCode.Length > 4)
                    {
                        return;
                    }

                    // A zero total passes in both modes; sales mode rejects negative totals, and
                    // return mode rejects positive ones.
                    if (ucSalesRowList1.ShopTTLSalesAmt < 0)
                    {
                        DrasaRiaMessageBox.ShowMsg("销售金额必须大于等于0.", "收款");
                        return;
                    }
                }
                //退货模式
                else
                {
                    if (ucSalesRowList1.ShopTTLSalesAmt > 0)
                    {
                        DrasaRiaMessageBox.ShowMsg("退货金额必须小于等于0.", "退款");
                        return;
                    }
                }

                {
                    List<SalesDetailMaster> p = ucSalesRowList1.SalesItemList;
                    // With an empty or null line list, nothing happens and no dialog opens.
                    if (p != null && p.Count > 0)
                        using (FrmPay frm = new FrmPay(p, ShopTTLSalesAmt, ucSalesRowList1.RoundAmt))
                        {
                            //如果有扫条码发起支付
                            if (fkmCode != null && !string.IsNullOrEmpty(fkmCode))
                            {
                                // A scanned payment code preselects WechatPay and clears the
                                // keyword box before the dialog opens.
                                frm.PayType = ComEnumType.YdPayType.WechatPay; 
                                if (boolToch)
                                    txtKeyword1.Text = string.Empty;
                                else
                                    txtKeyword.Text = string.Empty;
                                frm.G_FkmCode = fkmCode;
                            }

                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                // Only a completed payment clears the sale; a cancelled dialog
                                // leaves all lines in place.
                                SalesCompleteByClear(true);
                                if (boolToch)
                                    txtKeyword1.Focus();
                                else
                                    txtKeyword.Focus();

                                // After a return is paid, palKaiDan_Click is called and a message
                                // names the 开单 mode.
                                if (!SysConfig.GetInstance().SalesMode)
                                {
                                    palKaiDan_Click(null, null);
                                    DrasaRiaMessageBox.ShowMsg("当前为【开单】模式");
                                }
                                // Skips a new upload while UploadStatus is set and an
                                // authorization value exists; this only logs a message.
                                if (CommonParam.GetInstance().UploadStatus && !(string.IsNullOrEmpty(APICommonData.ReqestAuthorization)))
                                {
                                    Log.SaveLogByAPI("后台正在上传数据,请稍后...！");
                                    return;
                                }
                                // An automatic upload of sales data is requested, with
                                // Utils.Millisecond as its execution time.
                                UpDownInfo info = new UpDownInfo() { UpDownType = UpDown.Upload, Flag = true, ExecuteTime = Utils.Millisecond, Remark = "自动上传销售数据" };
                                CommonSales.ExecuteUpDownData(sender, info);
                            }
                        }
                }
            }
            catch (Exception ex)
            {

                // Any failure in the payment flow is logged, and the form stays as it was.
                Log.SaveLogByError(ex.Message);
            }
        }


    }
}
