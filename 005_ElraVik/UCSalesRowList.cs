/*
 * Shows the current sale as a scrolling list of UCSalesRow controls, with SalesItemList holding
 * the lines behind them, and computes the sale total. AddSalesItem appends a row, turns the
 * previously highlighted row into plain black text and highlights the new one in bold orange.
 * RemoveUCSalesRow drops a row, renumbers the remaining lines and highlights the last row. Each
 * row's Selected event goes through OnSelected, which records CurrentUCSales and raises Selected
 * again from this list. ShopTTLSalesAmt sums SalesItemList, applies the rounding chosen by
 * SingleRoundType and AmountRoundType, and writes the rounding difference to RoundAmt.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DrasaRia.TData;
using System.Drawing;
using System.Collections.Generic;
using Drasaria.DataModel.Sales;
using System.Linq;

namespace ElraVik
{
    public class UCSalesRowList : TableLayoutPanel
    {
        /// <summary>
        /// The same background marks the highlighted row in AddSalesItem and in UCSalesRow's click
        /// handler.
        /// </summary>
        private static readonly Color LineBackColor = ColorTranslator.FromHtml("#F5F6FA");
        /// <summary>
        /// Keeps every added line, including lines whose rows were dropped from Controls when the
        /// panel filled up, so the totals cover the whole sale.
        /// </summary>
        public List<SalesDetailMaster> SalesItemList;
        private System.ComponentModel.IContainer components;
        public UCSalesRow ucSalesRow { get; set; }

        /// <summary>
        /// Runs InitializeComponent but leaves SalesItemList null. AddSalesItem creates the list on
        /// first use, and ShopTTLSalesAmt returns 0 while it is null.
        /// </summary>
        public UCSalesRowList(UCSalesRow _ucSalesRow)
        {
            this.InitializeComponent();
            ucSalesRow = _ucSalesRow;
        }

        /// <summary>
        /// Codes "1" to "5" pick whole-sale rounding in ShopTTLSalesAmt; any other value leaves the
        /// total unrounded.
        /// </summary>
        public string AmountRoundType { get; set; }

        /// <summary>
        /// "0" makes ShopTTLSalesAmt round the total itself; any other value sums each line's own
        /// RoundAmt instead. It must be set before the total is read, because Equals is called on
        /// it.
        /// </summary>
        public string SingleRoundType { get; set; }

        /// <summary>
        /// Rewritten on every read of ShopTTLSalesAmt, so read it after the total.
        /// </summary>
        public decimal RoundAmt { get; set; }

        public decimal TTLSalesAmt { get; set; }

        public decimal ShopTTLSalesAmt
        {
            get
            {
                // Reset first, so a null list reports a difference of 0.
                RoundAmt = decimal.Zero;
                if (SalesItemList == null)
                    return 0.00M;
                bool IsMinus = false;
                // Sums salesPrice × salesQty over all lines and rounds to 3 places. Rounding works
                // on the magnitude, and the sign is put back at the end, so -12.73 rounds the same
                // way as 12.73.
                var val = decimal.Round(SalesItemList.Sum(p => DataParse.GetDecimal(p.salesPrice * p.salesQty)), 3);
                if (val < decimal.Zero)
                {
                    IsMinus = true;
                    val = val < decimal.Zero ? Math.Abs(val) : val;
                }
                decimal retVal = val;

                if (SingleRoundType.Equals("0"))
                {
                    if (AmountRoundType == "1")
                    {
                        retVal = Math.Floor(val);
                    }
                    else if (AmountRoundType == "2")
                    {
                        // Truncates to tenths: 12.73 → 127.3 → 127 → 12.7.
                        retVal = Math.Floor(val * 10) / 10;
                    }
                    else if (AmountRoundType == "3")
                    {
                        // Rounds half away from zero to whole units, so 12.5 → 13. Mode 4 does the
                        // same at tenths, so 12.45 → 12.5.
                        retVal = decimal.Round(val, 0, MidpointRounding.AwayFromZero);
                    }
                    else if (AmountRoundType == "4")
                    {
                        retVal = decimal.Round(val, 1, MidpointRounding.AwayFromZero);
                    }
                    else if (AmountRoundType == "5")
                    {
                        // Snaps down to a half unit. The fractional part is rounded to 2 places;
                        // 0.5 or more gives the integer part + 0.5, and less gives the integer
                        // part. So 12.73 → 12.5, 12.497 → 0.50 → 12.5, and 12.49 → 12. If the text
                        // has no ".", the value is kept as it is.
                        var str = val.ToString();
                        if (str.Contains("."))
                        {
                            var strs = str.Split('.');
                            if (strs.Length == 2)
                            {
                                var newdt = decimal.Round(decimal.Parse("0." + strs[1]), 2);
                                if (newdt >= 0.5M)
                                {
                                    retVal = decimal.Parse(strs[0]) + 0.5M;
                                }
                                else
                                {
                                    retVal = decimal.Parse(strs[0]);
                                }
                            }
                            else
                            {
                                retVal = val;
                            }
                        }
                        else
                        {
                            retVal = val;
                        }
                    }
                    // The gap between the unrounded and rounded magnitudes, signed like the total:
                    // 12.73 → 12.5 gives 0.23, and -12.73 gives 12.5 - 12.73 = -0.23.
                    RoundAmt = IsMinus ? retVal - val : val - retVal;
                }
                else
                {
                    // Here the total stays unrounded, and RoundAmt is the sum of the lines' own
                    // differences, rounded to 2 places.
                    RoundAmt = decimal.Round(SalesItemList.Sum(p => p.RoundAmt), 2);
                }
                if (IsMinus)
                    retVal = -retVal;
                return retVal;
            }
        }



        public event SelectSalesItemEventHandler Selected;

        /// <summary>
        /// The row last added, last clicked, or highlighted after a removal; it becomes null once
        /// every row has been removed.
        /// </summary>
        [Browsable(false), Bindable(false)]
        public UCSalesRow CurrentUCSales
        {
            set;
            get;
        }

        /// <summary>
        /// 当前中心焦点
        /// </summary>
        [Browsable(false), Bindable(false)]

        public SalesDetailMaster CurrentSalesItem
        {
            get
            {
                if (this.CurrentUCSales == null)
                    return null;
                else
                    return this.CurrentUCSales.salesItem;
            }
        }


        /// <summary>
        /// Creates the list but skips InitializeComponent, so components stays null and Dispose
        /// passes over it.
        /// </summary>
        public UCSalesRowList()
        {
            SalesItemList = new List<SalesDetailMaster>();
        }

        /// <summary>
        /// 增加数据列
        /// </summary>
        public void AddSalesItem(SalesDetailMaster objItem, bool AddValue)
        {
            if (objItem == null)
                return;
            if (SalesItemList == null)
            {
                SalesItemList = new List<SalesDetailMaster>();
            }
            else
            {
                // Removes any control keyed "lblChangeAmt" whenever the list already exists.
                Controls.RemoveByKey("lblChangeAmt");
            }
            // With AddValue false the row is shown, but the line is not added to SalesItemList and
            // so is not counted in the totals.
            if (AddValue)
                SalesItemList.Add(objItem);
            // Rows are 70 high, the designer size of UCSalesRow, so a panel 350 high holds 5 rows.
            int MaxLines = (int)(Height / 70);
            int FontSize = 14;
            foreach (var item in Controls)
            {
                // Only rows still showing the highlight background are reset to white with black
                // 14-point regular text. This also catches a row highlighted by a click.
                if (item is UCSalesRow && (item as UCSalesRow).BackColor == ColorTranslator.FromHtml("#F5F6FA"))
                {
                    //最后一个控件的转为白色背景
                    (item as UCSalesRow).BackColor = ColorTranslator.FromHtml("#FFFFFF");
                    (item as UCSalesRow).ForeColor = Color.Black;
                    (item as UCSalesRow).lblLineNo.ForeColor = Color.Black;
                    (item as UCSalesRow).lblItemNameCode.ForeColor = Color.Black;
                    (item as UCSalesRow).lblSalesQty.ForeColor = Color.Black;
                    (item as UCSalesRow).lblSalesPrice.ForeColor = Color.Black;
                    (item as UCSalesRow).lblSalesAmt.ForeColor = Color.Black;
                    (item as UCSalesRow).lblUnitName.ForeColor = Color.Black;
                    (item as UCSalesRow).lbloriPrice.ForeColor = Color.Black;
                    (item as UCSalesRow).lblSpecName.ForeColor = Color.Black;
                    (item as UCSalesRow).lblLineNo.Font = new Font("Microsoft JhengHei", FontSize);
                    (item as UCSalesRow).lblItemNameCode.Font = new Font("Microsoft JhengHei", FontSize);
                    (item as UCSalesRow).lblSalesQty.Font = new Font("Microsoft JhengHei", FontSize);
                    (item as UCSalesRow).lblSalesPrice.Font = new Font("Microsoft JhengHei", FontSize);
                    (item as UCSalesRow).lblSalesAmt.Font = new Font("Microsoft JhengHei", FontSize);
                    (item as UCSalesRow).lblUnitName.Font = new Font("Microsoft JhengHei", FontSize);
                    (item as UCSalesRow).lbloriPrice.Font = new Font("Microsoft JhengHei", FontSize);
                    (item as UCSalesRow).lblSpecName.Font = new Font("Microsoft JhengHei", FontSize - 2);
                }
            }
            var ucSalesRow = new UCSalesRow();
            this.ucSalesRow = ucSalesRow; ucSalesRow.BackColor = ColorTranslator.FromHtml("#F5F6FA");
            ucSalesRow.ForeColor = ColorTranslator.FromHtml("#ff6c00");
            this.ucSalesRow.lblLineNo.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lblItemNameCode.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lblSalesQty.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lblSalesPrice.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lblSalesAmt.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lblUnitName.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lbloriPrice.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lblSpecName.ForeColor = ColorTranslator.FromHtml("#FF6600");
            this.ucSalesRow.lblLineNo.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
            this.ucSalesRow.lblItemNameCode.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
            this.ucSalesRow.lblSalesQty.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
            this.ucSalesRow.lblSalesPrice.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
            this.ucSalesRow.lblSalesAmt.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
            this.ucSalesRow.lblUnitName.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
            this.ucSalesRow.lbloriPrice.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
            // The specification label stays 2 points smaller than the others, both here and in the
            // reset above.
            this.ucSalesRow.lblSpecName.Font = new Font("Microsoft JhengHei", FontSize - 2, FontStyle.Bold);
            ucSalesRow.SetDataSource(objItem);
            var _Width = Screen.PrimaryScreen.Bounds.Width;

            ucSalesRow.Selected += new SelectSalesItemEventHandler(this.OnSelected);
            ucSalesRow.Width = this.Width;
            ucSalesRow.Margin = new Padding(1);
            // When the panel is full, the oldest row (index 0) is removed from the panel only; its
            // line stays in SalesItemList.
            if (this.Controls.Count >= MaxLines)
            {
                this.Controls.RemoveAt(0);
            }
            this.Controls.Add(ucSalesRow);
            this.CurrentUCSales = ucSalesRow;
            PerformLayout();
            ScrollControlIntoView(ucSalesRow);
            // Processes pending window messages so the new row is laid out and painted before the
            // method returns.
            Application.DoEvents();
        }

        public void OnDeleteItem()
        {

        }

        private void SelectItem()
        {
            // Paints the current row with the highlight background.
            if (this.CurrentUCSales != null)
            {
                //清除之前的选中头
                this.CurrentUCSales.BackColor = LineBackColor;
            }
        }

        /// <summary>
        /// 销售刷新
        /// </summary>
        public void RefreashAllData()
        {
            // Reloads each row from its own line, which picks up line numbers changed by
            // RemoveUCSalesRow.
            foreach (var item in Controls)
            {
                if (item is UCSalesRow)
                {
                    ((UCSalesRow)item).RefreshData();
                }
            }
        }

        public void RemoveUCSalesRow(UCSalesRow uc)
        {
            // ========= 空值处理 ==================
            if (uc == null)
            {
                return;
            }

            if (Controls.Count <= 0)
            {
                return;
            }
            // GetChildIndex throws if uc is not a child of this panel, so the row must still be on
            // display.
            int inx = Controls.GetChildIndex(uc);

            SalesItemList.Remove(uc.salesItem);
            this.Controls.RemoveAt(inx);
            int nNewNum = 0;
            int FontSize = 14;
            SalesItemList.OrderBy(p => p.lineNo).ToList().ForEach(p =>
            {
                p.lineNo = nNewNum + 1;
                nNewNum++;
            });
            if (Controls.Count > 0)
            {
                // The last control is cast to UCSalesRow and becomes the highlighted, current row.
                UCSalesRow lastSales = (UCSalesRow)Controls[Controls.Count - 1];
                ucSalesRow = lastSales;
                if (lastSales != null)
                {
                    lastSales.BackColor = ColorTranslator.FromHtml("#F5F6FA");
                    lastSales.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblLineNo.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblItemNameCode.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblSalesQty.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblSalesPrice.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblSalesAmt.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblSpecName.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblUnitName.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lbloriPrice.ForeColor = ColorTranslator.FromHtml("#FF6600");
                    this.ucSalesRow.lblLineNo.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
                    this.ucSalesRow.lblItemNameCode.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
                    this.ucSalesRow.lblSalesQty.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
                    this.ucSalesRow.lblSalesPrice.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
                    this.ucSalesRow.lblSalesAmt.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
                    this.ucSalesRow.lbloriPrice.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
                    this.ucSalesRow.lblUnitName.Font = new Font("Microsoft JhengHei", FontSize, FontStyle.Bold);
                    this.ucSalesRow.lblSpecName.Font = new Font("Microsoft JhengHei", FontSize - 2, FontStyle.Bold);
                    // Removing the handler before adding it leaves exactly one OnSelected
                    // subscription, whether or not the row already had one.
                    lastSales.Selected -= new SelectSalesItemEventHandler(this.OnSelected);
                    lastSales.Selected += new SelectSalesItemEventHandler(this.OnSelected);
                    this.CurrentUCSales = lastSales;
                    ScrollControlIntoView(lastSales);
                    Application.DoEvents();
                }
            }
            else
            {
                this.CurrentUCSales = null;
            }


        }




        protected void OnSelected(object sender, SelectSalesItemEventArgs e)
        {
            // Records the clicked row as current, then raises Selected again with this list as the
            // sender.
            this.CurrentUCSales = e.UCSalesRow;
            if (Selected != null)
            {
                Selected(this, e);
            }
        }
        ~UCSalesRowList()
        {
            SalesItemList = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
