/*
 * Runs the payment step of a till sale or refund. TTLFactPayAmt is the amount due and lstSalesPay
 * holds the tender lines entered so far; the remainder, amount paid and change are all derived
 * from these two. Load builds one button per payment method, then Shown picks a default method and
 * fills the display. The keypad edits txtPayValue, and btnOK_Click checks the amount, may run an
 * online payment dialog, then adds or merges a tender line. Once enough is paid, SaveSalesData
 * builds the header, the detail lines (with the rounding amount applied) and the pay lines, and
 * saves them through SalesCommonBLL. SetPayData must have set the amount due before Shown, because
 * every figure on the form depends on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drasaria.DataModel.Sales;
using DrasaRia.DataBLL.Pays;
using DrasaRia.DataModel.Pays;
using DrasaRia.DataBLL.Sales;
using GridReport;
using DrasaRia.Common;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TLog;
using DrasaRia.TData;
using Newtonsoft.Json;
using System.Diagnostics;
using DrasaRia.DataBLL.BTLog;
using static DrasaRia.Common.ComEnumType;

namespace ElraVik
{
    public partial class FrmPay : Form
    {
        /// <summary>
        /// 当前销售通用实体
        /// </summary>
        public SalesCommonMaster CurrentSalesCommmon { get; set; }
        /// <summary>
        /// Filled by ThirdPayPutOrder with the rounded detail and the current tender list just
        /// before an online payment, and then handed to FrmOnlinePay.
        /// </summary>
        public SalesCommonMaster CurrentAbnSalesCommmon { get; set; }

        /// <summary>
        /// Sales header; its id is generated once in the constructor and is reused as salesId on
        /// every detail and pay line and as the order id given to FrmOnlinePay, so it stays fixed
        /// for the life of the form.
        /// </summary>
        public SalesHMaster objSalesH { get; set; }
        public List<SalesDetailMaster> lstSalesDetail { get; set; }
        /// <summary>
        /// Tender lines entered so far. AlreadyPayAmt, RemainderPayAmt and ChangeAmt are all
        /// computed from it. In refund mode the amounts stay positive here and are negated only
        /// inside SaveSalesData.
        /// </summary>
        private List<SalesPayMaster> lstSalesPay { get; set; }
        /// <summary>
        /// Enabled payment methods loaded by ShowPayment; each payment button's Name holds a method
        /// id, which PayClick and SelectDefaultPay use to find the method again.
        /// </summary>
        private List<PaymentMaster> lstPayment { get; set; }
        private  List<PaymentMaster> orgLstPayment { get; set; }
        /// <summary>
        /// Method currently selected; ShowRemainderInfo and btnNumRB_Click read its payName, so a
        /// method must be selected before they run.
        /// </summary>
        private PaymentMaster CurrentPayment { get; set; }
        /// <summary>
        /// Set by txtPayValue_TextChanged to the excess of the typed amount over what is still due,
        /// e.g. 11.50 when 100 is typed against 88.50.
        /// </summary>
        public decimal dChangeAmt;
        /// <summary>
        /// Set from ChangeAmt in SaveSalesData when change is recorded as a separate negative pay
        /// line.
        /// </summary>
        private decimal _returnChangeAmt;
        public YdPayType PayType { get; set; }
        /// <summary>
        /// Passed to FrmOnlinePay and cleared when that dialog is cancelled; a non-empty value
        /// combined with PayType WxPay makes SelectDefaultPay try the default scan payment first.
        /// </summary>
        public string G_FkmCode { get; set; }
        /// <summary>
        /// Chooses how SaveSalesData records change: as a negative change-code line, as a deduction
        /// from the RBCode line, or (for ShouYinZhaoLing) both.
        /// </summary>
        public ChangeEnum TransferOfChange { get; set; }= ChangeEnum.KuaiSuXiaoFei;
        /// <summary>
        /// Becomes true only after a successful save; while false, choosing a method can confirm
        /// the payment at once through SetOnlinePay.
        /// </summary>
        private bool isSalesOk { get; set; }

        #region 计算变量
        /// <summary>
        /// Amount due, always stored as an absolute value by SetPayData, so it is non-negative in
        /// both sales and refund mode.
        /// </summary>
        private decimal TTLFactPayAmt { get; set; }//实付
        public decimal RemainderPayAmt
        {
            get //剩余应付金额
            {
                if (lstSalesPay == null || lstSalesPay.Count == 0)
                {
                    return TTLFactPayAmt;
                }
                return TTLFactPayAmt - lstSalesPay.Sum(p => p.payAmt);
            }
            
        }
        /// <summary>
        /// Set from FrmOnlinePay after a successful online payment; DeleThirdOrderId passes it to
        /// DeleteOrderByOrderNo once the sale is saved.
        /// </summary>
        public string orderFileName { get; set; }
        /// <summary>
        /// 已支付金额
        /// </summary>
        private decimal AlreadyPayAmt
        {
            get
            {
                // Plain sum of the tender line amounts; it turns negative in refund mode once
                // SaveSalesData has negated the lines.
                if (lstSalesPay == null || lstSalesPay.Count == 0)
                {
                    return 0.00M;
                }
                return lstSalesPay.Sum(p => p.payAmt);
            }
        }
        /// <summary>
        /// 找零金额
        /// </summary>
        private decimal ChangeAmt
        {
            get
            {
                // Only an overpayment gives change: due 88.50 and paid 100 gives 11.50. Any other
                // case gives 0, so this value is never negative.
                if (TTLFactPayAmt < AlreadyPayAmt)
                {
                    return AlreadyPayAmt - TTLFactPayAmt;
                }
                else
                {
                    return 0.00M;
                }
            }
        }

        /// <summary>
        /// Set to 0 in the parameterised constructor before it is subtracted from the shop total.
        /// </summary>
        private decimal FullMarkdownAmt { get; set; }
        /// <summary>
        /// Net total given to SetPayData and then to ShowPayInfo when the form is shown.
        /// </summary>
        public decimal mShopTTLSalesAmt { get; set; }

        #endregion

        #region 整单抹零
        /// <summary>
        /// Rounding amount passed in by the caller. It is written to the header, spread onto the
        /// detail by ShareRoundAmt, and shown in lblDiscountsAmt.
        /// </summary>
        public decimal RoundAmt { get; set; }
        #endregion
        /// <summary>
        /// 销售模式 true:销售  false 退单
        /// </summary>
        public bool SalesMode = true;

        //添加按钮到list
        List<TButton> buttons = new List<TButton>();
        /// <summary>
        /// 初始化信息
        /// </summary>
        public FrmPay()
        {
            // Controls must exist before BindClick attaches handlers to the keypad buttons.
            InitializeComponent();
            dChangeAmt = 0.00M;
            lstPayment = new List<PaymentMaster>();
            orgLstPayment = new List<PaymentMaster>();
            CurrentPayment = new PaymentMaster();
            CurrentSalesCommmon = new SalesCommonMaster();
            CurrentAbnSalesCommmon = new SalesCommonMaster();
            lstSalesPay = new List<SalesPayMaster>();
            objSalesH = new SalesHMaster();
            lstSalesDetail = new List<SalesDetailMaster>();
            
            // Generated once per form, so every save attempt and online payment in this session
            // shares the same header id.
            objSalesH.id = Utils.GuidToStringID();
            BindClick();
            // The configured mode replaces the field's initial value; false puts the whole form
            // into refund wording and refund rules.
            SalesMode = SysConfig.GetInstance().SalesMode;

        }
        /// <summary>
        /// Chains to the parameterless constructor first, so every list and the header already
        /// exist before the totals are set.
        /// </summary>
        public FrmPay(List<SalesDetailMaster> lstInputSalesDetail, decimal ShopTTLSalesAmt, decimal dRoundAmt)
            : this()
        {
            lstSalesDetail = lstInputSalesDetail;
            FullMarkdownAmt = 0.00M;
            RoundAmt = dRoundAmt;
            // With FullMarkdownAmt at 0, mShopTTLSalesAmt equals the shop total. SetPayData then
            // takes its absolute value, so a refund total of -58.00 becomes an amount due of
            // 58.00.
            mShopTTLSalesAmt = ShopTTLSalesAmt - FullMarkdownAmt;
            SetPayData(lstSalesDetail, mShopTTLSalesAmt);
        }

     
        /// <summary>
        /// 显示付款方式
        /// </summary>
        public void ShowPayment()
        {
            //获取支付方式列表
            if (!SalesMode)
            {
                // In refund mode, methods whose onlinePay is "1" are left out, so a refund can
                // only be entered through offline methods.
                lstPayment = PaymentBLL.GetInstance().GetModelListEnable("status=1").FindAll(p=>p.onlinePay!="1").ToList();
            }
            else
            {
                lstPayment = PaymentBLL.GetInstance().GetModelListEnable("status=1");
            }
            // With fewer than five methods the "more" button is hidden. Otherwise, including when
            // the list is null, it stays in column 4, joins the highlight list and gets its icon.
            if (lstPayment !=null &&lstPayment.Count<5)
            {
                btnOther.Visible = false;
            }
            else
            {
                buttons.Add( btnOther);
                other();
            }
            //支付按钮 使用布局处理最多显示4种支付 5种是“更多支付对话框”
            for (int i = 0; lstPayment != null && i < lstPayment.Count && i < 4; i++)
            {
                // At most the first four methods get buttons, in columns 0 to 3. The button's Name
                // is the method id and its Tag the payCode.
                PaymentMaster Payment = lstPayment[i];
                if (Payment != null)
                {
                    TButton btnPay = new TButton();
                    buttons.Add(btnPay);
                    btnPay.Name = Payment.id;
                    btnPay.Tag = Payment.payCode;
                    btnPay.BackColor = System.Drawing.Color.White;
                    btnPay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btnPay.Click += new System.EventHandler(this.PayClick);
                    btnPay.Location = new System.Drawing.Point(4, 4);
                    btnPay.Size = new System.Drawing.Size(50, 44);
                    btnPay.Dock = DockStyle.Fill;
                    btnPay.UseVisualStyleBackColor = false;
                    // Shortcut keys follow position: the first button gets F1, the second F2, and
                    // so on.
                    if (i == 0)
                    {
                        btnPay.KeyCode = Keys.F1;
                        btnPay.Text = Payment.payName + Environment.NewLine;
                    }
                    else if (i == 1)
                    {
                        btnPay.KeyCode = Keys.F2;
                        btnPay.Text = Payment.payName + Environment.NewLine;

                    }
                    else if (i == 2)
                    {
                        btnPay.KeyCode = Keys.F3;
                        btnPay.Text = Payment.payName + Environment.NewLine;

                    }
                    else if (i == 3)
                    {
                        btnPay.KeyCode = Keys.F4;
                        btnPay.Text = Payment.payName + Environment.NewLine;
                    }
                    else if (i == 4)
                    {
                        btnPay.KeyCode = Keys.F5;
                        btnPay.Text = Payment.payName + Environment.NewLine;
                    }
                    //背景图
                    string imgPath = Utils.GetFilePath(string.Format("icon/PayPic/pay_{0}.png", Payment.payCode));
                    // When the icon lookup returns a non-empty path, the image replaces the text
                    // and the back colour becomes the form's TransparencyKey, which PayClick also
                    // uses as the unselected colour.
                    if (!string.IsNullOrEmpty(imgPath))
                    {
                        System.Drawing.Bitmap Bmp = new System.Drawing.Bitmap(imgPath);
                        btnPay.Text = string.Empty;
                        btnPay.BackgroundImage = Bmp;
                        btnPay.FlatAppearance.BorderSize = 0;
                        btnPay.BackgroundImageLayout = ImageLayout.Stretch;
                        btnPay.BackColor = TransparencyKey;
                    }
                    if (i <= 4)
                    {
                        // Places the button in column i of the single row.
                        this.tableLayoutPanel1.Controls.Add(btnPay, i, 0);
                    }
                    else
                    {
                        this.tableLayoutPanel1.Controls.Add(btnPay, i - 5, 1);
                    }
                }
            }

        }
        /// <summary>
        /// Gives btnOther the same icon treatment as the payment buttons when its image file is
        /// found.
        /// </summary>
        public void other()
        {
            string imgPath = Utils.GetFilePath(string.Format("icon/PayPic/pay_other.png"));
            if (!string.IsNullOrEmpty(imgPath))
            {
                System.Drawing.Bitmap Bmp = new System.Drawing.Bitmap(imgPath);
                btnOther.BackgroundImage = Bmp;
                btnOther.FlatAppearance.BorderSize = 0;
                btnOther.BackgroundImageLayout = ImageLayout.Stretch;
                btnOther.BackColor = TransparencyKey;
            }

        }

        /// <summary>
        /// 选择支付方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PayClick(object sender, EventArgs e)
        {
            // Clears the highlight on every tracked button and then highlights only the clicked
            // one.
            foreach (var btn in buttons)
            {
                btn.BackColor = TransparencyKey;
            }
            TButton btn1 = (TButton)sender;
            if (btn1 != null)
            {
                btn1.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
                if (lstPayment != null)
                {
                    // Finds the method by the button's Name with a case-insensitive id match.
                    // ShowRemainderInfo then refills the entry with the remainder, so the
                    // auto-confirm in SetOnlinePay pays exactly what is still due.
                    CurrentPayment = lstPayment.FirstOrDefault(p => string.Compare(p.id, btn1.Name, true) == 0);
                    ShowRemainderInfo();
                    if (!isSalesOk)
                    {
                        SetOnlinePay();
                    }
                   
                }
            }
        }

        /// <summary>
        /// Tries four choices in order: the default scan payment (only when fast pay is on), a
        /// visible button for DefaultPayCode, DefaultPayCode from the full method list, and finally
        /// the last control in the table.
        /// </summary>
        public void SelectDefaultPay()
        {
            bool isFindSelectPay = false;
            // Counts every control in the table, btnOther included; its Name matches no method id,
            // so the lookups below skip it.
            int n = tableLayoutPanel1.Controls.Count;

            //判断： F3功能开启  或者   默认支付选择支付宝或微信支付则默认支付方式为选择支付宝或微信支付               

            if ((!string.IsNullOrEmpty(G_FkmCode) && PayType == YdPayType.WxPay) ||
                (SysConfig.GetInstance().G_BaseParamConfig != null && SysConfig.GetInstance().G_BaseParamConfig.IsShowYdPay && PayType == YdPayType.ZfbPay))
            {
                if (SysConfig.GetInstance().G_BaseParamConfig != null && !string.IsNullOrEmpty(SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode))
                {
                    // Looks for a visible button whose method matches DefaultYdPayCode and has
                    // onlinePay "1". Clicking it goes through PayClick, which can confirm the
                    // payment at once.
                    for (int i = 0; i < n; i++)
                    {
                        var btn = (TButton)tableLayoutPanel1.Controls[i];
                        if (btn == null) break;

                        var pm = lstPayment.FirstOrDefault(p => string.Compare(p.id, btn.Name, true) == 0);
                        if (pm != null && string.Compare(pm.payCode, SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode, true) == 0 && pm.onlinePay == "1")
                        {
                            isFindSelectPay = true;
                            btn.PerformClick();
                            break;
                        }
                    }
                    if (!isFindSelectPay)
                    {
                        // The scan method may have no button, for example when it is not among the
                        // first four. It is then taken from the full list and accepted only if it
                        // is online or the RBCode method; OK is pressed directly with the
                        // remainder already in the entry.
                        PaymentMaster pm = SysConfig.GetInstance().G_BaseParamConfig != null ? lstPayment.FirstOrDefault(p => string.Compare(p.payCode, SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode, true) == 0) : null;
                        if (pm != null)
                        {
                            if (pm.onlinePay=="1"|| string.Compare(pm.payCode, SysConfig.GetInstance().RBCode, true)==0)
                            {
                                CurrentPayment = pm;
                                ShowRemainderInfo();
                                isFindSelectPay = true;
                                btnOK.PerformClick();
                            }
                            else
                            {
                                // The configured scan method exists but cannot be used, so the
                                // user is told and no later default step runs.
                                DrasaRiaMessageBox.ShowMsg("当前快捷扫码支付OnlinePay支付异常不允许支付", "快捷扫码支付");
                                return;
                            }                            
                        }
                    }
                }
            }
            if (!isFindSelectPay)
            {
                // 首先根据 BaseParam中的默认支付方式销售
                if (n > 0)
                {
                    // Second choice: the button whose method payCode equals DefaultPayCode and
                    // whose status is "1".
                    for (int i = 0; i < n; i++)
                    {
                        var btn = (TButton)tableLayoutPanel1.Controls[i];
                        if (btn == null) break;

                        var pm = lstPayment.FirstOrDefault(p => string.Compare(p.id, btn.Name, true) == 0);
                        if (pm != null && SysConfig.GetInstance().G_BaseParamConfig != null && string.Compare(pm.payCode, SysConfig.GetInstance().G_BaseParamConfig.DefaultPayCode, true) == 0 && pm.status == "1")
                        {
                            isFindSelectPay = true;
                            btn.PerformClick();
                            break;
                        }
                    }
                }
                //如果没有找到支付方式，那么找配置中的支付方式
                if (!isFindSelectPay)
                {
                    // Third choice: the method is selected from the full list without any button
                    // being highlighted or the payment being confirmed.
                    CurrentPayment = SysConfig.GetInstance().G_BaseParamConfig != null ? lstPayment.FirstOrDefault(p => string.Compare(p.payCode, SysConfig.GetInstance().G_BaseParamConfig.DefaultPayCode, true) == 0) : null;
                    if (CurrentPayment != null)
                    {                       
                        ShowRemainderInfo();
                    }
                    else
                    {
                        //如果上面的都没找到，那么默认选中最后一个
                        var btn = (TButton)tableLayoutPanel1.Controls[n - 1];
                        // Payment buttons are added after the designer has placed btnOther, so the
                        // last control is the last payment button, or btnOther when no payment
                        // buttons were built.
                        if (btn == null) return;

                        btn.PerformClick();
                    }
                }
            }
           
        }
        /// <summary>
        /// Fires when the chosen method is online or a default scan code is configured. The two
        /// branches together press OK for every payCode except "AD" (and for "AD" too when it is
        /// the change code). Because the entry holds the remainder, choosing a method with a scan
        /// code configured pays the full remainder at once.
        /// </summary>
        public void SetOnlinePay()
        {
            bool judge = this.CurrentPayment.IsOnlinePay;
            if (judge || SysConfig.GetInstance().G_BaseParamConfig!=null&& !string.IsNullOrEmpty(SysConfig.GetInstance().G_BaseParamConfig.DefaultYdPayCode)) //如果是在线支付或设置了默认扫码支付，默认确定支付
            {
                if (CurrentPayment != null && CurrentPayment.payCode== SysConfig.GetInstance().ChangePayCode)
                {
                    this.btnOK.PerformClick();
                }
                else if (CurrentPayment != null && CurrentPayment.payCode != "AD"&& CurrentPayment.payCode != SysConfig.GetInstance().ChangePayCode)
                {
                    this.btnOK.PerformClick();
                }
            }
        }

        #region 付款处理

        /// <summary>
        /// 显示空余金额
        /// </summary>
        private void ShowRemainderInfo()
        {
            // Refills the entry with the remainder first, so the outstanding amount label shows
            // the same value the user is about to confirm.
            SetTxtPayValue();
            lblWaitPay.Text = this.txtPayValue.Text.Trim(); ;
            lblHavePay.Text = this.AlreadyPayAmt.ToString("N2");
            lblShowPayName.Text = this.CurrentPayment.payName;
        }
        /// <summary>
        /// 设置付款框的初始金额值
        /// </summary>
        public void SetTxtPayValue()
        {
            // Switches the captions between sale and refund wording, replacing the captions that
            // SetPayData set.
            if (!this.SalesMode)
            {
                this.lblYinShou.Text = "应退 :" ;
                this.lblYiShou.Text = "已退 :";
                this.lblFormTitle.Text = "退款";
                lblWaitPayName.Text = "待退 :";
            }
            else
            {
                this.lblYinShou.Text = "应收 :";
                this.lblYiShou.Text = "已收 :";
                this.lblFormTitle.Text = "收款";
                lblWaitPayName.Text = "待收 :";
            }
            // Formatted as "N2", so 1234.5 shows with a culture group separator and two decimals.
            // decimal.TryParse in btnOK_Click reads the separator back. Once the customer has
            // overpaid the remainder is negative and shows as a negative amount.
            decimal xreaminder = RemainderPayAmt;
            txtPayValue.Text = xreaminder.ToString("N2");
            // Selecting the whole value lets the first keypad digit replace it, because
            // btnNum_Click removes the selected text before appending.
            txtPayValue.Focus();
            txtPayValue.SelectAll();
        }
        /// <summary>
        /// 打开更多支付方式
        /// </summary>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        private bool GetPayMentByFindControl(string strMsg = "")
        {
            // Opens the more-payments dialog and always returns true. PerformClick raises Click
            // only when the button can be selected, so nothing opens while btnOther is hidden.
            this.btnOther.PerformClick();
            return true;
        }



        #endregion
        #region 绑定按键
        /// <summary>
        /// 绑定键盘事件
        /// </summary>
        private void BindClick()
        {
            // Quick-amount buttons replace the entry, digit and dot buttons append to it, and Del
            // removes the last character.
            btnNum100.Click += new EventHandler(btnNumRB_Click);
            btnNum50.Click += new EventHandler(btnNumRB_Click);
            btnNum20.Click += new EventHandler(btnNumRB_Click);
            btnNum10.Click += new EventHandler(btnNumRB_Click);
            btnNum00.Click += new EventHandler(btnNum_Click);
            btnNum0.Click += new EventHandler(btnNum_Click);
            btnNum1.Click += new EventHandler(btnNum_Click);
            btnNum2.Click += new EventHandler(btnNum_Click);
            btnNum3.Click += new EventHandler(btnNum_Click);
            btnNum4.Click += new EventHandler(btnNum_Click);
            btnNum5.Click += new EventHandler(btnNum_Click);
            btnNum6.Click += new EventHandler(btnNum_Click);
            btnNum7.Click += new EventHandler(btnNum_Click);
            btnNum8.Click += new EventHandler(btnNum_Click);
            btnNum9.Click += new EventHandler(btnNum_Click);
            btnNumDot.Click += new EventHandler(btnNum_Click);
            btnDel.Click += new EventHandler(btnDel_Click);
        }


        /// <summary>
        /// 快捷金额按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNumRB_Click(object sender, EventArgs e)
        {
            TButton btn = (TButton)sender;
            if (btn != null)
            {
                if (lstPayment != null)
                {
                    // Replaces the whole entry with the button's Tag (for example "50") and puts
                    // the caret at the end, so a following digit appends and gives "505". The text
                    // change also refreshes the amount-due or change label.
                    txtPayValue.Text = btn.Tag.ToString();
                    lblShowPayName.Text = CurrentPayment.payName;
                    txtPayValue.Focus();
                    if (!string.IsNullOrEmpty(txtPayValue.Text))
                    {
                        txtPayValue.Select(txtPayValue.Text.Length, 0);
                    }
                    string totalRemainder = this.txtPayValue.Text.Trim(); ;
                }
            }
        }

        /// <summary>
        /// 数字按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNum_Click(object sender, EventArgs e)
        {
            TButton btn = (TButton)sender;
            if (btn != null)
            {
                string strValue = "";
                strValue = txtPayValue.Text;
                // After SetTxtPayValue has selected everything, this clears the entry so the first
                // digit starts a new amount.
                if (!string.IsNullOrEmpty(txtPayValue.SelectedText))
                {
                    txtPayValue.Text = strValue.Replace(txtPayValue.SelectedText, "");
                    strValue = txtPayValue.Text;
                }
                // Once more than 8 characters are present, further input is ignored, below the
                // 12-character MaxLength of the text box.
                if (strValue.Length > 8) return;
                if (btn.Tag == null) return;
                string strNum = btn.Tag.ToString();
                // Allows one dot and stops once two decimals are present: "12.3" plus "4" gives
                // "12.34", and a further "5" is ignored. "00" on "12.3" still passes and gives
                // "12.300", which btnOK_Click then rejects as having more than two decimals.
                if (strValue.Contains(".") && strNum == ".") return;
                if (strValue.Contains("."))
                {
                    string dotNum = strValue.Substring(strValue.LastIndexOf('.')+1);
                    if (dotNum != null && dotNum.Length >= 2) return;
                }
                txtPayValue.Text = strValue + strNum;
                txtPayValue.Focus();
                if (!string.IsNullOrEmpty(txtPayValue.Text))
                {
                    txtPayValue.Select(txtPayValue.Text.Length, 0);
                }
            }
        }
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Removes one trailing character; on an empty entry it only returns focus to the text
            // box.
            string str = "";
            str = txtPayValue.Text;
            if (!string.IsNullOrEmpty(str))
            {
                txtPayValue.Text = str.Substring(0, str.Length - 1);
                if (string.IsNullOrEmpty(txtPayValue.Text))
                {
                    txtPayValue.Focus();
                    return;
                }
            }
            else
            {
                txtPayValue.Focus();
            }
        }
        #endregion


        #region 显示销售相关信息
        /// <summary>
        /// 显示前台输入付款金额与支付金额信息
        /// </summary>
        /// <param name="lstSales">销售明细</param>
        /// <param name="nShopTTLSalesAmt">小计  实付</param>
        private void ShowPayInfo(List<SalesDetailMaster> lstSales, decimal nShopTTLSalesAmt)
        {
            string strinfo = string.Empty;
            // Total before discounts is the sum of price times quantity over the detail lines; the
            // amount due and the remainder are shown from the stored fields.
            lblTTLSalesAmt.Text = lstSales.Sum(p => DataParse.GetDecimal(p.salesPrice, 4) * DataParse.GetDecimal(p.salesQty, 4)).ToString("N2");
            lblPayableAmt.Text = TTLFactPayAmt.ToString("N2");
            lblWaitPay.Text = RemainderPayAmt.ToString("N2");
            // The handler is detached while the remainder is written into the entry. Otherwise
            // TextChanged would compute due minus paid minus entry: with 100 due and nothing paid
            // that gives 0, so the label would read 0.00 instead of 100.00.
            txtPayValue.TextChanged -= new EventHandler(this.txtPayValue_TextChanged);
            this.ActiveControl = txtPayValue;
            SetTxtPayValue();
            txtPayValue.TextChanged += new EventHandler(this.txtPayValue_TextChanged);
            // Shows the rounding amount with a label suffix only when RoundType is not "0" and the
            // amount is non-zero; otherwise it shows 0.00.
            lblDiscountsAmt.Text = string.Compare(SysConfig.GetInstance().G_BaseParamConfig.RoundType, "0", true) != 0 && RoundAmt != 0 ? string.Format("{0}(抹零金额)", RoundAmt) : "0.00";

        }
        #endregion

        #region " 外部按键调用函数 "

        public void SetPayData(List<SalesDetailMaster> lstSalesDetail, decimal nShopTTLSalesAmt)
        {
            // Stores the absolute value, so refund totals arrive negative and are kept positive;
            // SaveSalesData restores the sign for refunds.
            decimal decTTLFactPayAmt = Math.Abs(nShopTTLSalesAmt);
            TTLFactPayAmt = decTTLFactPayAmt;
            lblYinShou.Text = "应收:";
            lblYiShou.Text = "已收:";
            
        }
        /// <summary>
        /// 添加付款明细，为了通用与日志
        /// </summary>
        /// <param name="strTransId"></param>
        /// <param name="LklRemark"></param>
        /// <param name="strRemark"></param>
        /// <param name="PayType"></param>
        /// <param name="payValue"></param>
        /// <param name="payment"></param>
        /// <returns></returns>
        private SalesPayMaster AddSalesPay(string strTransId, string LklRemark, string strRemark, string PayType, decimal payValue, PaymentMaster payment)
        {
            // Creates a new id and stamps the POS, date and method onto the line. The payment type
            // from the online dialog goes into define1, and the caller sets lineNo.
            SalesPayMaster objPay = new SalesPayMaster()
            {
                id = Utils.GuidToStringID(),
                payCode = payment.payCode,
                payId = payment.id,
                posId = SysConfig.POSId,
                payName = payment.payName,
                payDate = Utils.CurrentDateToString,
                payAmt = payValue,
                payTransId = strTransId,
                remark = strRemark,
                define1 = PayType,
                createTime = Utils.CurrentDateTimeToString,
                createById = string.Empty
            };
            return objPay;
        }


        /// <summary>
        ///销售
        /// </summary>
        /// <returns></returns>
        public bool SaveSalesData()
        {
            // Fills the header, builds the rounded detail, stamps and signs the pay lines, adds
            // change handling, then saves everything in one SaveSalesNo call. The backup of the
            // pay lines is restored on failure, so a retry starts again from the lines as entered.
            List<SalesPayMaster> lstSalesPayBak = null;
            try
            {
                //加载基本信息
                objSalesH.parentCompCode = SysConfig.GetInstance().G_StoreInfo.parentCompCode;
                objSalesH.compCode = SysConfig.GetInstance().G_StoreInfo.compCode;
                objSalesH.salesTime = Utils.CurrentDateTimeToString;
                objSalesH.payAmt = TTLFactPayAmt;
                objSalesH.remark = txtRemark.Text;
                objSalesH.createTime = Utils.CurrentDateTimeToString;
                objSalesH.createBy = SysConfig.GetInstance().G_LoginStaff.staffCode;
                objSalesH.changeAmt = GetChangeAmt();
                objSalesH.remark = txtRemark.Text.Trim();
                objSalesH.bizType = "LS";
                objSalesH.outStoreId = SysConfig.GetInstance().G_StoreInfo.id;
                objSalesH.outStoreName = SysConfig.GetInstance().G_StoreInfo.storeName;
                objSalesH.posId = SysConfig.POSId;//pos机号
                objSalesH.handoverId = SysConfig.GetInstance().HandoverHId;               
                objSalesH.roundAmt = RoundAmt;
                objSalesH.salesDate = Utils.CurrentDateToString;

                // Sums quantities, formats them with QtyNumber decimals, parses them back and
                // rounds. For example, with QtyNumber 3 a sum of 2.5 becomes 2.500.
                decimal tmpTTLSalesQty = decimal.Parse(lstSalesDetail.Sum(p => p.salesQty).ToString("N" + SysConfig.GetInstance().QtyNumber));
                objSalesH.salesQty = decimal.Round(tmpTTLSalesQty, SysConfig.GetInstance().QtyNumber);
                decimal tmpTTLRealAmt = 0;//实付
                decimal tmpTTLMemo = 0;
                // Retail total is the sum of retailPrice times salesQty, rounded to 2 places;
                // tmpTTLMemo stays 0, so it adds nothing.
                tmpTTLRealAmt = decimal.Round(lstSalesDetail.Sum(p => p.retailPrice * p.salesQty), 2);
               
                if (this.SalesMode)
                {
                    // In sales mode the type letter comes from the configured status: BaoLiu gives
                    // "S", ShangJia gives "W", and any other status leaves salesType as it was
                    // before the prefix is built.
                    if(SysConfig.GetInstance().G_SalesStatusEnum == SalesStatusEnum.BaoLiu)
                    {
                        objSalesH.salesType = "S";
                    }
                    else if(SysConfig.GetInstance().G_SalesStatusEnum == SalesStatusEnum.ShangJia)
                    {
                        objSalesH.salesType = "W";
                    }
                    objSalesH.retailAmt = decimal.Round(tmpTTLRealAmt + tmpTTLMemo, 2);
                    if (objSalesH.retailAmt == 0)
                    {
                        objSalesH.retailAmt = decimal.Round(lstSalesDetail.Sum(p => p.retailPrice * p.salesQty), 2);
                    }
                    objSalesH.salesAmt = TTLFactPayAmt;
                    objSalesH.payAmt = TTLFactPayAmt;
                }
                else
                {
                    // A refund is typed "R", and the header's retail, sales and pay amounts are
                    // negated.
                    objSalesH.salesType = "R";
                    objSalesH.retailAmt = -decimal.Round(tmpTTLRealAmt + tmpTTLMemo, 2);
                    objSalesH.salesAmt = -TTLFactPayAmt;
                    objSalesH.payAmt = -TTLFactPayAmt;
                }
                // Sales number is the type letter followed by the next number from GetMaxSalesNo
                // for this POS.
                objSalesH.salesNo = objSalesH.salesType + SalesHBLL.GetInstance().GetMaxSalesNo(SysConfig.POSId, false, true);
                objSalesH.salesTime = Utils.CurrentDateTimeToString;
                objSalesH.cashierId = SysConfig.GetInstance().G_LoginStaff.id;
                objSalesH.cashierName = SysConfig.GetInstance().G_LoginStaff.staffName;
                objSalesH.cashierCode = SysConfig.GetInstance().G_LoginStaff.staffCode;
                // Works on a deep copy with the rounding applied; an empty detail list ends the
                // save before anything is written.
                var ShareDetail = ShareALLDisAmt();
                if (ShareDetail == null || ShareDetail.Count == 0)
                {
                    return false;
                }
                if (!CommonSales.VerifyAmt(true, objSalesH, null)) return false;
                // Free-goods discount is the sum of original price times free quantity over the
                // free lines; each line gets its own share in the loop below.
                objSalesH.fullOrderTtlDiscAmt = ShareDetail.FindAll(p => p.FreeGoods).Sum(p => p.OrSalesPriceExend * p.freeQty);
                foreach (SalesDetailMaster oItem in ShareDetail)
                {
                    oItem.parentCompCode = objSalesH.parentCompCode;
                    oItem.compCode = objSalesH.compCode;
                    oItem.createBy = objSalesH.createBy;
                    oItem.createTime = objSalesH.createTime;

                    oItem.salesNo = objSalesH.salesNo;
                    oItem.salesId = objSalesH.id;
                    oItem.salesTime = objSalesH.salesTime;
                    oItem.outStoreId = objSalesH.outStoreId;
                    oItem.outStoreName = objSalesH.outStoreName;
                    oItem.outStoreUserCode = SysConfig.GetInstance().G_StoreInfo.storeSysCode;
                    oItem.posId = objSalesH.posId;
                    oItem.handoverId = objSalesH.handoverId;
                    oItem.fullOrderTtlDiscAmt = oItem.FreeGoods ? (oItem.OrSalesPriceExend * oItem.freeQty) : 0;
                    // Line amounts are recomputed from salesPrice, which DivideEveryItem may have
                    // lowered on the highest-priced line.
                    oItem.salesAmt = Math.Round(oItem.salesPrice * oItem.salesQty, 2);
                    oItem.bizType = "LS";
                }
                //---支付
                if (lstSalesPay != null)
                {
                    // Deep copy taken before the stamping and refund negation below, so a failed
                    // save can put back the lines exactly as they were entered.
                    lstSalesPayBak = DrasaRia.Common.CommonClone.ObjClone<List<SalesPayMaster>>.DeepClone(lstSalesPay);
                    lstSalesPay.ForEach(p =>
                    {                        
                        p.createBy = objSalesH.createBy;
                        p.createTime = objSalesH.createTime;
                        p.salesId = objSalesH.id;
                        p.payTime = objSalesH.salesTime;
                        p.salesNo = objSalesH.salesNo;
                        p.compCode = objSalesH.compCode;
                        p.parentCompCode = objSalesH.parentCompCode;
                        p.salesId = objSalesH.id;
                        p.cashierId = objSalesH.cashierId;
                        p.cashierCode = objSalesH.cashierCode;
                        p.cashierName = objSalesH.cashierName;
                        p.salesType = objSalesH.salesType;
                        p.handoverId = objSalesH.handoverId;
                        p.posId = objSalesH.posId;
                        p.bizType = "LS";
                        if (!SalesMode)
                        {
                            // Refund lines were entered as positive amounts and are stored as
                            // negative ones.
                            p.payAmt = -p.payAmt;
                        }
                    });
                }
                else
                {
                    lstSalesPay = new List<SalesPayMaster>();
                }

                //找零处理
                if (ChangeAmt > 0.00M)
                {
                    // Records change as its own negative line under the change pay code: due 88.50
                    // and cash 100 adds a line of -11.50 with the next line number.
                    if (TransferOfChange == ChangeEnum.GuiZhang || TransferOfChange== ChangeEnum.ShouYinZhaoLing)
                    {
                        _returnChangeAmt = this.ChangeAmt;
                        if (TransferOfChange == ChangeEnum.ShouYinZhaoLing)
                        {
                            _returnChangeAmt = this.ChangeAmt;
                        }
                        SalesPayMaster objChangePay = new SalesPayMaster();
                        objChangePay.id = Utils.GuidToStringID();
                        objChangePay.salesId = objSalesH.id;
                        objChangePay.salesNo = objSalesH.salesNo;
                        objChangePay.payCode = SysConfig.GetInstance().ChangePayCode;
                        PaymentMaster Change = null;
                        if (lstPayment != null)
                        {
                            Change = lstPayment.FirstOrDefault(p => string.Compare(p.payCode, SysConfig.GetInstance().ChangePayCode, true) == 0);
                            if (Change != null)
                            {
                                objChangePay.payId = Change.id;
                                objChangePay.payName = Change.payName;
                            }
                        }
                        objChangePay.posId = SysConfig.POSId;
                        objChangePay.payDate = Utils.CurrentDateToString;
                        objChangePay.payAmt = -this.ChangeAmt;
                        if (TransferOfChange== ChangeEnum.ShouYinZhaoLing)
                        {
                            objChangePay.payAmt = -this._returnChangeAmt;
                        }

                        objChangePay.createBy = objSalesH.createBy;
                        objChangePay.createTime = objSalesH.createTime;
                        objChangePay.lineNo = lstSalesPay.Count + 1;

                        objChangePay.remark = "";
                        lstSalesPay.Add(objChangePay);
                    }
                    // Deducts the change from the RBCode line and from the header's pay amount: an
                    // RBCode line of 100 against 88.50 due becomes 88.50. For ShouYinZhaoLing this
                    // runs after the negative change line above has been added.
                    if (TransferOfChange == ChangeEnum.ShouYinZhaoLing || TransferOfChange == ChangeEnum.KuaiSuXiaoFei)
                    {
                        SalesPayMaster objChangeNotPay = lstSalesPay.Find(p => p.ChangeFlag == 0 && p.IsAllowChange && string.Compare(p.payCode, SysConfig.GetInstance().ChangePayCode, true) == 0);
                        SalesPayMaster objChangeNotPay0 = lstSalesPay.Find(p => p.ChangeFlag == 0 && p.IsAllowChange);

                        SalesPayMaster objPayPay = lstSalesPay.Find(p => p.payCode.Equals(SysConfig.GetInstance().RBCode));
                        if (objPayPay != null)
                        {
                            string strRemark = string.Format("现金支付{0}，找零{1}", lstSalesPay[0].payAmt
                                                                               , this.ChangeAmt);
                            objPayPay.payAmt -= this.ChangeAmt;
                            objPayPay.remark = strRemark;
                            objSalesH.payAmt -= this.ChangeAmt;
                        }
                       
                    }
                }
                else if (ChangeAmt < 0.00M)
                {
                    DrasaRiaMessageBox.ShowMsg(string.Format("找零[{0}]金额不允许小于零.", this.ChangeAmt));
                    return false;
                }
                string daySerialNum = string.Empty;
                // Day serial is the month and day as MMdd, then the POS id, then the last four
                // characters of the sales number; a sales number shorter than 8 characters leaves
                // it empty.
                if (objSalesH.salesNo.Length >= 8)
                {
                    daySerialNum = DateTime.Now.ToString("MMdd") + objSalesH.posId + objSalesH.salesNo.Substring(objSalesH.salesNo.Length - 4, 4);
                }

                objSalesH.daySerialNum = daySerialNum;
                // Packages the store, header, rounded detail and final pay lines into the shared
                // object that SaveSalesNo persists.
                CurrentSalesCommmon.storeId = SysConfig.GetInstance().G_StoreInfo.id;
                CurrentSalesCommmon.storeName = SysConfig.GetInstance().G_StoreInfo.storeName;
                CurrentSalesCommmon.objSalesH = objSalesH;
                CurrentSalesCommmon.lstSalesDetail = ShareDetail;
                CurrentSalesCommmon.lstSalesPay = lstSalesPay;
                var ret = SalesCommonBLL.GetInstance().SaveSalesNo(CurrentSalesCommmon);
                //success
                if (ret.IsSuccess)
                {
                    // Records the last sales number in configuration. When receipt printing is on,
                    // free items get a suffix and a print form is constructed with the header and
                    // report name, then disposed without ShowDialog.
                    SysConfig.GetInstance().salesNo = objSalesH.salesNo;
                    if (SysConfig.GetInstance().SysINIData.SalesPrintReport)
                    {
                        ShareDetail.ForEach(p =>
                        {
                            p.itemName = (p.freeQty??0) > 0 ? (p.itemName + "(赠)") : p.itemName;
                        });
                        objSalesH.lstSalesDetail = ShareDetail;
                        using (GridReport.FrmCommonPrint form1 = new GridReport.FrmCommonPrint(objSalesH, "SalesPrintReportPOS58"))
                        {
                        }
                    }

                    Log.SaveLogByBusiness(string.Format("销售成功 操作人员:{0}; 销售单号:{1},销售金额:{2},销售行数:{3}", "1", CurrentSalesCommmon.objSalesH.salesNo, ShareDetail.Sum(p => p.salesAmt).ToString("N2"), CurrentSalesCommmon.lstSalesDetail.Count));
                    return true;
                }
                else
                {
                    // Restores the pay lines as entered, removing any change line and refund
                    // negation, so btnOK_Click can show the remainder and the user can try again.
                    if (lstSalesPayBak != null) lstSalesPay = lstSalesPayBak;
                    Log.SaveLogByBusiness("销售失败");
                    DrasaRia.TControl.DrasaRiaMessageBox.ShowMsg("销售失败", "销售");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged but no message box is shown; btnOK_Click only sees false.
                if (lstSalesPayBak != null) lstSalesPay = lstSalesPayBak;
                Log.SaveLogByBusiness("写入销售单失败:" + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// 获取找零金额
        /// </summary>
        /// <returns></returns>
        private decimal GetChangeAmt()
        {
            return ChangeAmt;
        }




        /// <summary>
        /// 由于促销减价时，有些差异
        /// </summary>
        /// <returns></returns>
        private List<SalesDetailMaster> ShareALLDisAmt()
        {
            // Deep copy so the rounding changes never touch lstSalesDetail; each call, from
            // ThirdPayPutOrder or SaveSalesData, starts again from the original lines.
            List<SalesDetailMaster> ShareDetail = DrasaRia.Common.CommonClone.ObjClone<List<SalesDetailMaster>>.DeepClone(lstSalesDetail);
            if (ShareDetail == null || ShareDetail.Count <= 0)
            {
                return null;
            }
            ShareRoundAmt(ShareDetail);
            return ShareDetail;
        }
        /// <summary>
        /// 分摊抹零金额
        /// </summary>
        /// <param name="lstDetail"></param>
        private void ShareRoundAmt(List<SalesDetailMaster> lstDetail)
        {
            // Nothing changes when there is no rounding amount or when SingleRoundType is not "0".
            if (lstDetail == null) return;
            if (this.RoundAmt == 0) return;
            if (SysConfig.GetInstance().G_BaseParamConfig.SingleRoundType.Equals("0"))
            {
                DivideEveryItem(lstDetail, RoundAmt);
            }
        }

        /// <summary>
        /// 抹零金额计入单价最高的商品
        /// </summary>
        /// <param name="lstDetail"></param>
        /// <param name="tmpRoundAmt"></param>
        private void DivideEveryItem(List<SalesDetailMaster> lstDetail, decimal tmpRoundAmt)
        {
            // Picks the line with the highest absolute salesPrice but starts from its retailPrice.
            // Example: retail 10, quantity 3 gives 30; a rounding amount of 0.40 gives 29.60, and
            // salesPrice becomes floor(29.60/3*1000)/1000 = 9.866. A negative line (retail -10,
            // quantity 1) is worked on as 10, giving 9.60, and then gets its sign back.
            var orderDetail = lstDetail.OrderByDescending(p => Math.Abs(p.salesPrice)).FirstOrDefault();
            if (orderDetail != null)
            {
                var bagFlag = false;
                var lastRetailPrice = orderDetail.retailPrice * orderDetail.salesQty;
                if (lastRetailPrice < 0)
                {
                    bagFlag = true;
                    lastRetailPrice = Math.Abs(lastRetailPrice);
                }
                var dotLastRetailPrice = lastRetailPrice - tmpRoundAmt;
                if (dotLastRetailPrice == lastRetailPrice) return;

                if (orderDetail.salesQty != 0)
                { 
                    //计算出折扣后的销售价格
                    orderDetail.salesPrice = Math.Floor(Math.Abs(dotLastRetailPrice/ orderDetail.salesQty)*1000)/1000;
                }
                orderDetail.SellingAmt = bagFlag?-dotLastRetailPrice: dotLastRetailPrice;
                orderDetail.salesPrice = bagFlag ? -Math.Abs(orderDetail.salesPrice) : orderDetail.salesPrice;
                orderDetail.RoundAmt += tmpRoundAmt;
                // Rounding amounts add up on the chosen line, and TmpRoundAmt mirrors the total.
                orderDetail.TmpRoundAmt = orderDetail.RoundAmt;
            }
        }
      

        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        private static void DisposeMemory()
        {
            // Forces a full collection, waits for finalizers, then on NT platforms calls
            // SetProcessWorkingSetSize with -1, -1, which asks Windows to trim the process working
            // set.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Draws a one-pixel border inset by one pixel so it fits inside the 320 by 354 panel; any
        /// drawing exception is ignored.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Pen p = new Pen(Color.FromArgb(203, 208, 219), 1);
                e.Graphics.DrawRectangle(p, 0, 0, 319, 353);
            }
            catch { }
        }
        /// <summary>
        /// Same border for the 320 by 80 amount-paid panel.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                Pen p = new Pen(Color.FromArgb(203, 208, 219), 1);
                e.Graphics.DrawRectangle(p, 0, 0, 319, 79);
            }
            catch { }
        }

        /// <summary>
        /// Same border for the 320 by 80 amount-due panel.
        /// </summary>
        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Pen p = new Pen(Color.FromArgb(203, 208, 219), 1);
                e.Graphics.DrawRectangle(p, 0, 0, 319, 79);
            }
            catch { }
        }

        /// <summary>
        /// Same border for the 551 by 58 entry panel.
        /// </summary>
        private void panel6_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Pen p = new Pen(Color.FromArgb(203, 208, 219), 1);
                e.Graphics.DrawRectangle(p, 0, 0, 550, 57);
            }
            catch { }
        }

        /// <summary>
        /// Closes the form without setting DialogResult and then trims memory; Escape is routed
        /// here by FrmPay_KeyDown.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            this.Close();
            FrmPay.DisposeMemory();
        }

        private void FrmPay_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel border of the same colour on all four sides of the form.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, ColorTranslator.FromHtml("#CBD0DB"),
               1, ButtonBorderStyle.Solid,
               ColorTranslator.FromHtml("#CBD0DB"), 1, ButtonBorderStyle.Solid,
               ColorTranslator.FromHtml("#CBD0DB"), 1, ButtonBorderStyle.Solid,
               ColorTranslator.FromHtml("#CBD0DB"), 1, ButtonBorderStyle.Solid);
        }

        private void FrmPay_Load(object sender, EventArgs e)
        {
            // Builds the payment buttons here because SelectDefaultPay, run from Shown, walks the
            // table controls created by this call.
            ShowPayment();
            txtPayValue.Focus();
            txtPayValue.SelectAll();
        }

        private void FrmPay_Shown(object sender, EventArgs e)
        {
            // Default selection runs first and may already confirm a payment; ShowPayInfo then
            // rewrites the totals, captions and entry.
            SelectDefaultPay();
            ShowPayInfo(lstSalesDetail, mShopTTLSalesAmt);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Parses and checks the entry, validates it against the selected method and mode,
            // records the tender line, and then either saves the sale or shows what is still due.
            string transId = string.Empty, lklRemark = string.Empty, strRemark = string.Empty, PayType = string.Empty;
            string txtPayMoney = txtPayValue.Text.Trim();
            if (!string.IsNullOrEmpty(txtPayMoney))
            {
                int dotindex = txtPayMoney.LastIndexOf('.');
                // Counts the characters after the last dot: "12.345" gives 3 and is rejected. A
                // leading dot, as in ".5", gives 0 because dotindex must be above 0.
                int payMoneyPrecision = dotindex > 0 ? txtPayMoney.Substring(dotindex + 1).Length : 0;

                decimal dcPayMoney = 0M;

                //解析
                if (!decimal.TryParse(txtPayMoney, out dcPayMoney) || payMoneyPrecision > 2)
                {
                    DrasaRiaMessageBox.ShowMsg("请输入正确的金额.", "付款");
                    return;
                }
                dcPayMoney = decimal.Round(dcPayMoney, 2);
                //最大不能大于1亿
                var absPayMoney = Math.Abs(dcPayMoney);
                // Amounts of 99999999 or more are refused unless OpenSalesAmtNoCeiling is "1".
                if (absPayMoney >= 99999999 && SysConfig.GetInstance().SysINIData.OpenSalesAmtNoCeiling != "1")
                {
                    DrasaRiaMessageBox.ShowMsg(string.Format("应收金额[{0}]不能大于1亿.", absPayMoney));
                    return;
                }
                //
                if (CurrentPayment != null)
                {
                    if (CurrentPayment.IsOnlinePay)
                    {
                        // An online method may be used only once per sale: a second entry with the
                        // same payCode is refused before any dialog opens.
                        if (lstSalesPay != null && lstSalesPay.Count > 0 && lstSalesPay.FirstOrDefault(p => string.Compare(p.payCode, CurrentPayment.payCode, true) == 0) !=null)
                        {
                            DrasaRiaMessageBox.ShowMsg("扫呗、储值卡、随行付等移动支付只允许支付一次" + Environment.NewLine +
                                "如遇到不能关闭窗口，请按alt+F4关闭窗口", "付款");
                            return;
                        }
                    }
                    if (SalesMode)
                    {
                        // Works on a copy of code and amount pairs so the check below does not
                        // touch the real lines. Non-change tenders may not add up to more than is
                        // due: with 100 due, card 60 and then card 50 gives 110 and is refused,
                        // while cash 150 passes and leaves 50 change.
                        List<SalesPayMaster> lstSalesPayT = new List<SalesPayMaster>();
                        if (lstSalesPay != null)
                        {
                            foreach (var salesPayItem in lstSalesPay)
                            {
                                SalesPayMaster tempPay = new SalesPayMaster();
                                tempPay.payCode = salesPayItem.payCode;
                                tempPay.payAmt = salesPayItem.payAmt;
                                lstSalesPayT.Add(tempPay);
                            }
                        }
                        if (lstSalesPayT != null && lstSalesPayT.FirstOrDefault(p => string.Compare(p.payCode, CurrentPayment.payCode, true) == 0)!=null)
                        {//直接修改数量
                            var testLastPay = lstSalesPayT.FirstOrDefault(p => string.Compare(p.payCode, CurrentPayment.payCode, true) == 0);
                            testLastPay.payAmt = decimal.Round(testLastPay.payAmt + dcPayMoney,2);
                        }
                        else
                        {
                            SalesPayMaster nextSalesPayMaster = new SalesPayMaster();
                            nextSalesPayMaster.payCode = CurrentPayment.payCode;
                            nextSalesPayMaster.payAmt = dcPayMoney;
                            lstSalesPayT.Add(nextSalesPayMaster);
                        }
                        if(lstSalesPayT.Where(p=> p.payCode != SysConfig.GetInstance().ChangePayCode).Sum(p => p.payAmt) > TTLFactPayAmt)
                        {
                            DrasaRiaMessageBox.ShowMsg("仅允许现金支付找零,其它支付金额不能大于应收金额.", "付款");
                            return;
                        }
                        if (CurrentPayment.IsOnlinePay)
                        {
                            // Online payments need a positive amount; the order snapshot is taken
                            // just before the modal dialog.
                            if (dcPayMoney <= 0.00M)
                            {
                                DrasaRiaMessageBox.ShowMsg("支付金额等于零不允许使用在线支付");
                                return;
                            }
                            ThirdPayPutOrder(CurrentPayment.IsOnlinePay, CurrentPayment.payCode);
                            using (FrmOnlinePay onlinePayForm = new FrmOnlinePay(CurrentPayment.payCode, dcPayMoney, objSalesH.id, G_FkmCode, CurrentAbnSalesCommmon))
                            {
                                onlinePayForm.StartPosition = FormStartPosition.CenterParent;
                                onlinePayForm.ShowDialog();
                                if (onlinePayForm.DialogResult != DialogResult.OK)
                                {
                                    // A cancelled or failed online payment clears the fast-pay
                                    // code and adds no tender line.
                                    G_FkmCode = string.Empty;
                                    return;
                                }
                                // The amount actually charged and the transaction data from the
                                // dialog replace the typed amount for the new line.
                                dcPayMoney = onlinePayForm.ReturnPayValue;
                                transId = onlinePayForm.ReturnTransId;
                                PayType = onlinePayForm.PayType;
                                lklRemark = onlinePayForm.Define3;
                                strRemark = onlinePayForm.PayRemark;
                                orderFileName = onlinePayForm.orderFileName;
                                Log.SaveLogOnlinePay(string.Format("[{0}]已经支付成功", CurrentPayment.payCode));
                            }
                        }
                    }
                    else
                    {
                        // Refunds may not go past the amount due: with 58 due, 40 already refunded
                        // and 20 typed, the excess is 2 and the entry is refused.
                        if(dcPayMoney + AlreadyPayAmt - TTLFactPayAmt > 0.00M)
                        {
                            DrasaRiaMessageBox.ShowMsg(string.Format("退款金额不允许超过{0}.", TTLFactPayAmt.ToString("N2")), "退款");
                            return;
                        }
                    }

                    // A second tender in the change pay code is merged into its existing line.
                    // Every other method always gets a new line numbered one past the current
                    // count.
                    if (lstSalesPay != null && string.Compare(SysConfig.GetInstance().ChangePayCode, CurrentPayment.payCode, true) == 0 && lstSalesPay.FirstOrDefault(p => string.Compare(p.payCode, CurrentPayment.payCode, true) == 0) != null)
                    {//直接修改数量
                        var testLastPay = lstSalesPay.FirstOrDefault(p => string.Compare(p.payCode, CurrentPayment.payCode, true) == 0);
                        testLastPay.payAmt = decimal.Round(testLastPay.payAmt + dcPayMoney, 2);
                    }
                    else
                    {
                        SalesPayMaster lastPayMaster = AddSalesPay(transId, lklRemark, strRemark, PayType, dcPayMoney, CurrentPayment);
                        if (lstSalesPay == null || lstSalesPay.Count < 1)
                        {
                            lastPayMaster.lineNo = 1;
                        }
                        else
                        {
                            lastPayMaster.lineNo = lstSalesPay.Count + 1;
                        }
                        if (lstSalesPay == null) return;
                        lstSalesPay.Add(lastPayMaster);
                    }

                    if (SalesMode)
                    {
                        // A sale is saved once the amount paid reaches what is due. If saving
                        // fails, the remainder is shown again. On success the third-party order
                        // record is deleted, isSalesOk stops further auto-confirms, and the form
                        // closes with OK.
                        if (AlreadyPayAmt >= TTLFactPayAmt)
                        {
                            if (!SaveSalesData())
                            {
                                ShowRemainderInfo();
                                return;
                            }
                            DeleThirdOrderId();
                            this.isSalesOk = true;
                            this.DialogResult = DialogResult.OK;
                            Close();
                            //进行释放内存
                            DisposeMemory();

                        }
                        else
                        {
                            // After a partial payment the remainder goes back into the entry and
                            // the more-payments dialog is offered.
                            this.ShowRemainderInfo();
                            this.GetPayMentByFindControl();
                        }
                    }
                    else
                    {
                        // A refund is saved only when the amount refunded exactly equals the
                        // amount due. Setting DialogResult closes a form shown modally.
                        if (AlreadyPayAmt == TTLFactPayAmt)
                        {
                            //保存退单处理
                            if (!SaveSalesData())
                            {
                                return;
                            }
                            this.DialogResult = DialogResult.OK;
                            DisposeMemory();
                        }
                        else if (AlreadyPayAmt > TTLFactPayAmt)
                        {
                            DrasaRiaMessageBox.ShowMsg(string.Format("退款金额不允许超过{0}.", TTLFactPayAmt.ToString("N2")), "退款");
                            return;
                        }
                        else
                        {
                            ShowRemainderInfo();
                        }
                    }

                }
            }
        }

        private void txtPayValue_TextChanged(object sender, EventArgs e)
        {

            string txtPayMoney = this.txtPayValue.Text.Trim();
            decimal _rv = 0.00M;
            if (decimal.TryParse(txtPayMoney, out _rv))
            {
                // Due minus paid minus typed: 88.50 due, nothing paid and 100 typed gives -11.50,
                // so 11.50 is shown as change. A non-negative result is shown as the amount still
                // due.
                decimal dd = this.TTLFactPayAmt - this.AlreadyPayAmt - _rv;
                if (dd < 0.00M)
                {
                    dChangeAmt = Math.Abs(dd);
                    lblWaitPay.Text = Math.Abs(dd).ToString("N2");
                    lblWaitPayName.Text = "找零 :";
                }
                else
                {
                    lblWaitPay.Text = Math.Abs(dd).ToString("N2");
                    lblWaitPayName.Text = "待收 :";
                }

            }
            else
            {
                // Text that does not parse, including an empty entry, shows the full remainder.
                lblWaitPayName.Text = "待收 :" ;
                decimal dd = this.TTLFactPayAmt - this.AlreadyPayAmt;
                lblWaitPay.Text = Math.Abs(dd).ToString("N2");
            }
        }

        private void panelRemark_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, ColorTranslator.FromHtml("#CBD0DB"),
               1, ButtonBorderStyle.Solid,
               ColorTranslator.FromHtml("#CBD0DB"), 1, ButtonBorderStyle.Solid,
               ColorTranslator.FromHtml("#CBD0DB"), 1, ButtonBorderStyle.Solid,
               ColorTranslator.FromHtml("#CBD0DB"), 1, ButtonBorderStyle.Solid);
        }

        private void btnRemerkOK_Click(object sender, EventArgs e)
        {
            // Hides the remark panel; the text stays in txtRemark and SaveSalesData reads it when
            // saving.
            panelRemark.Visible = false;
            txtPayValue.Focus();
        }

        private void btnRemark_Click(object sender, EventArgs e)
        {
            panelRemark.Visible = true;
            txtRemark.Focus();
        }

        private void btnOther_Click(object sender, EventArgs e)
        {
            // Highlights btnOther alone, then lets the user pick from the full method list in
            // FrmMorePay.
            foreach (var btn in buttons)
            {
                btn.BackColor = TransparencyKey;
            }
            TButton Btn = (TButton)sender as TButton;
            Btn.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            using (FrmMorePay form1 = new FrmMorePay(lstPayment))
            {
                form1.StartPosition = FormStartPosition.CenterParent;
                form1.ShowDialog();
                if (form1.DialogResult == DialogResult.OK)
                {
                    // The chosen method is applied exactly as in PayClick: the entry is refilled
                    // with the remainder, and the payment may be confirmed at once.
                    CurrentPayment = form1.SelectPayment;
                    ShowRemainderInfo();
                    if (!isSalesOk)
                    {
                        if (CurrentPayment != null )
                        {
                            SetOnlinePay();
                        }
                        else
                        {
                            this.SetOnlinePay();
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// The return button closes the form without DialogResult OK and without the memory trim
        /// that btnSetup does.
        /// </summary>
        private void btnCoupon_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmPay_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape behaves like the close icon: close the form and trim memory.
            if (e.KeyCode == Keys.Escape)
            {
                btnSetup_Click(null, e);
            }
        }

        private void txtPayValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the amount entry confirms just as the OK button does.
            if(e.KeyCode == Keys.Return)
            {
                this.btnOK.PerformClick();
            }
        }

        public void ThirdPayPutOrder(bool IsOnlinePay,string payCode)
        {
            // For online payments it stores a freshly rounded detail copy and the live tender list
            // in CurrentAbnSalesCommmon before FrmOnlinePay receives it.
            if (IsOnlinePay)
            {
                var ShareDetail = ShareALLDisAmt();
                this.CurrentAbnSalesCommmon.lstSalesDetail = ShareDetail;
                this.CurrentAbnSalesCommmon.lstSalesPay = this.lstSalesPay;
            }
        }

        public void DeleThirdOrderId()
        {
            // Deletes the order record named by orderFileName, which is set only when an online
            // payment succeeds; it is called after every successful sale.
            BusinessOrderBLL.GetInstance().DeleteOrderByOrderNo(this.orderFileName);
        }
    }
}
