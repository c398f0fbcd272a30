/*
 * Pages the sales rows shown in ucSalesRowList1 through the full SalesItemList by line number,
 * highlights the selected row, and deletes the current row. PageUp and PageDown read the line
 * numbers of the first and last displayed UCSalesRow controls, clear the list's controls, re-add a
 * window of up to nPageSize items through AddUCSalesRow in ascending line order, and report the
 * page through SetPageIndex. Button and picture clicks both route to these two methods, and
 * deletion can trigger PageUp through btnPageUp.PerformClick. The form field CurrentUCSalesRow is
 * shared: selection and deletion set it from the list's current row, and PageDown reads it.
 * Paging, selection and deletion end by moving focus to a keyword box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drasaria.DataModel.Sales;
using DrasaRia.TLog;
using DrasaRia.TData;

namespace ElraVik
{
    public partial class MainSales : Form
    {
        //向前翻一页
        private void PageUp()
        {
            // Both paging buttons and both paging pictures stay disabled while the page is
            // rebuilt, and are re-enabled at the end of the try block after the refill.
            try
            {
                //禁用翻页按钮
                btnPageUp.Enabled = false;
                picUp.Enabled = false;
                btnPageDown.Enabled = false;
                picDown.Enabled = false;
                // With no list or no items nothing is redrawn, but the paging controls are still
                // re-enabled and focus is still moved.
                if (ucSalesRowList1 != null && ucSalesRowList1.SalesItemList != null && ucSalesRowList1.SalesItemList.Count > 0)
                {
                     List<SalesDetailMaster> TalList = this.ucSalesRowList1.SalesItemList;
                    int nPageSize = GetPageSize();
                    int nLineNo = 0;
                    // With a current row, the window moves back from what is displayed; without
                    // one, the else branch loads the rows with the highest line numbers.
                    if (this.ucSalesRowList1.CurrentUCSales != null)//如果有数据行
                    {
                        // Controls[0] is read as the first displayed row and the last control as
                        // the last displayed row, which matches the ascending order in which
                        // AddUCSalesRow is called below.
                        UCSalesRow mller = ((UCSalesRow)this.ucSalesRowList1.Controls[0]);
                        int nFirstLast = DataParse.GetInt(mller.salesItem.lineNo);
                        //最后行
                        UCSalesRow last = ((UCSalesRow)this.ucSalesRowList1.Controls[this.ucSalesRowList1.Controls.Count - 1]);
                        if (last != null)
                        {
                            nLineNo = DataParse.GetInt(last.salesItem.lineNo);
                        }
                        // At least two full pages of line numbers end at the last displayed row,
                        // so the previous page is the nPageSize line numbers just before the first
                        // displayed one; with page size 5 and rows 11 to 15 shown, 15 > 5 and 15 -
                        // 10 = 5 >= 0, so rows 6 to 10 are added.
                        if (nLineNo > nPageSize  && nLineNo - (nPageSize * 2) >= 0)
                        {
                            //清除
                            this.ucSalesRowList1.Controls.Clear();
                            var prevDatas = TalList.FindAll(p => p.lineNo >= nFirstLast - nPageSize && p.lineNo < nFirstLast);
                            if (prevDatas != null)
                            {
                                foreach (var item in prevDatas.OrderBy(p => p.lineNo))
                                {
                                    //操作的当前行
                                    this.AddUCSalesRow(item, false, true);
                                }
                            }
                            // The highest line number in the new window sets the page, as a
                            // ceiling division done through decimal strings: rows 6 to 10 with
                            // page size 5 give ceil(10 / 5) = 2.
                            var PageNum= prevDatas.OrderByDescending(p => p.lineNo).ToList()[0].lineNo;
                            int NumPage = int.Parse(Math.Ceiling(decimal.Parse(PageNum.ToString()) / decimal.Parse(nPageSize.ToString())).ToString());
                            this.SetPageIndex(NumPage);
                        }
                        else if (nLineNo >= nPageSize  && nLineNo - (nPageSize * 2) < 0)
                        {

                            // Reached when the last displayed line number is at least one page but
                            // under two, e.g. rows 6 to 9 with page size 5 (9 - 10 < 0), so line
                            // numbers 1 to 5 are shown as page 1; below one page neither branch
                            // runs and the display stays as it is.
                            SetPageIndex(1);
                            this.ucSalesRowList1.Controls.Clear();
                            var prevDatas = TalList.FindAll(p => p.lineNo <= nPageSize);
                            if (prevDatas != null)
                            {
                                foreach (var item in prevDatas.OrderBy(p => p.lineNo))
                                {
                                    //操作的当前行
                                    this.AddUCSalesRow(item, false, true);
                                }
                            }
                            
                        }
                    }
                    else
                    {
                        //上翻一页之初始化第一页
                        this.SetPageIndex(1);
                        // Without a current row the window is the last nPageSize line numbers
                        // counted from the item count: with 12 items and page size 5, line numbers
                        // 8 to 12 are added.
                        nLineNo = this.ucSalesRowList1.SalesItemList.Count;
                        this.ucSalesRowList1.Controls.Clear();
                        var prevDatas = TalList.FindAll(p => p.lineNo > nLineNo - nPageSize );
                        if (prevDatas != null)
                        {
                            foreach (var item in prevDatas.OrderBy(p => p.lineNo))
                            {
                                //操作的当前行
                                this.AddUCSalesRow(item, false, true);
                            }
                        }
                    }
                }
                //启用翻页按钮
                btnPageUp.Enabled = true;
                picUp.Enabled = true;
                btnPageDown.Enabled = true;
                picDown.Enabled = true;
                // boolToch picks the box that gets focus after the work: txtKeyword1 when true,
                // txtKeyword otherwise.
                if (boolToch == true)
                {
                    txtKeyword1.Focus();
                }
                else
                {
                    txtKeyword.Focus();
                }

            }
            catch (System.Exception ex)
            {
                // Only the exception message is logged and the exception is swallowed, so the
                // click handlers never see a failure.
                Log.SaveLogByError(ex.Message);
            }
        }
        //向后翻一页
        private void PageDown()
        {
            // Unlike PageUp, the starting point comes from the form field CurrentUCSalesRow, not
            // the list's current row, and without it nothing is redrawn.
            try
            {
                //禁用翻页按钮
                btnPageUp.Enabled = false;
                picUp.Enabled = false;
                btnPageDown.Enabled = false;
                picDown.Enabled = false;

                if (ucSalesRowList1 != null)
                {
                    List<SalesDetailMaster> TalList = this.ucSalesRowList1.SalesItemList;
                    int nPageSize = GetPageSize();
                    if (CurrentUCSalesRow != null)
                    {
                        // The current row's line number is only a fallback; it is replaced by the
                        // last displayed row's line number whenever that control is found.
                        int nLineNo = DataParse.GetInt(CurrentUCSalesRow.salesItem.lineNo);
                        //最后行
                        UCSalesRow last = ((UCSalesRow)this.ucSalesRowList1.Controls[this.ucSalesRowList1.Controls.Count - 1]);
                        if (last != null)
                        {
                            nLineNo = DataParse.GetInt(last.salesItem.lineNo);
                        }
                        
                        int CountRow = TalList.Count;//全部数据的条数
                        int PageNum = 1;
                        // When every item fits on one page only the index is set to 1 and the
                        // displayed rows are left untouched.
                        if (CountRow <= nPageSize)//首页
                        {
                            this.SetPageIndex(PageNum);
                        }
                        else
                        {
                            // A last displayed line number equal to the item count means the final
                            // page is already shown, so only the index is refreshed: 17 items with
                            // page size 5 give ceil(17 / 5) = 4.
                            if (nLineNo == CountRow)//末页
                            {
                                PageNum = int.Parse(Math.Ceiling(decimal.Parse(CountRow.ToString()) / decimal.Parse(nPageSize.ToString())).ToString());
                                this.SetPageIndex(PageNum);
                            }
                            else
                            {
                                // A full page of line numbers remains after the last displayed
                                // one, so the next nPageSize are shown; with 17 items, page size 5
                                // and row 5 last, rows 6 to 10 are added and the page becomes
                                // ceil(10 / 5) = 2.
                                if (nLineNo < CountRow && nLineNo + nPageSize < CountRow)//中间数据
                                {
                                    //清除
                                    this.ucSalesRowList1.Controls.Clear();
                                    var prevDatas = TalList.FindAll(p => p.lineNo > nLineNo && p.lineNo <= nLineNo + nPageSize);
                                    if (prevDatas != null)
                                    {
                                        foreach (var item in prevDatas.OrderBy(p => p.lineNo))
                                        {
                                            AddUCSalesRow(item, false, true);
                                        }
                                    }
                                    var PageNum1 = prevDatas.OrderByDescending(p => p.lineNo).ToList()[0].lineNo;


                                    PageNum = int.Parse(Math.Ceiling(decimal.Parse(PageNum1.ToString()) / decimal.Parse(nPageSize.ToString())).ToString());
                                    this.SetPageIndex(PageNum);
                                }
                                else if (nLineNo < CountRow && nLineNo + nPageSize >= CountRow)//尾行下一页数据
                                {
                                    //清除
                                    this.ucSalesRowList1.Controls.Clear();
                                    // Less than a full page remains, so every line number after
                                    // the last displayed one is shown as the last page; with 12
                                    // items, page size 5 and row 10 last, rows 11 and 12 appear on
                                    // page ceil(12 / 5) = 3.
                                    var prevDatas = TalList.FindAll(p => p.lineNo > nLineNo);
                                    if (prevDatas != null)
                                    {
                                        foreach (var item in prevDatas.OrderBy(p => p.lineNo))
                                        {
                                            AddUCSalesRow(item, false, true);
                                        }
                                    }
                                    PageNum = int.Parse(Math.Ceiling(decimal.Parse(CountRow.ToString()) / decimal.Parse(nPageSize.ToString())).ToString());
                                    this.SetPageIndex(PageNum);
                                }
                            }
                        }
                    }
                }
                //启用翻页按钮
                btnPageUp.Enabled = true;
                picUp.Enabled = true;
                btnPageDown.Enabled = true;
                picDown.Enabled = true;
                if (boolToch == true)
                {
                    txtKeyword1.Focus();
                }
                else
                {
                    txtKeyword.Focus();
                }
            }
            catch (System.Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }

        /// <summary>
        /// The Up button and its picture both page back through PageUp, the Down button and its
        /// picture forward through PageDown; btnDelete_Click also reaches PageUp via
        /// btnPageUp.PerformClick.
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            PageUp();
        }

        private void picUp_Click(object sender, EventArgs e)
        {
            PageUp();
        }

        private void btnPageDown_Click(object sender, EventArgs e)
        {
            PageDown();
        }

        private void picDown_Click(object sender, EventArgs e)
        {
            PageDown();
        }

        //数据行选中行渲染
        private void ucSalesRowList1_Selected(object sender, SelectSalesItemEventArgs e)
        {
            try
            {
                // i is the label font size in points; the spec name label uses two points less in
                // both the normal and the selected style.
                int i = 14;
                  foreach (var st in ucSalesRowList1.Controls)
                {
                    if (st is UCSalesRow)
                    {
                        
                        // The background #F5F6FA marks a highlighted row: only rows with that
                        // colour are reset to white, black text, a gray spec name and regular
                        // fonts, so the colour given to the current row below must match it for
                        // the next selection to clear the old highlight.
                        if ((st as UCSalesRow).BackColor == ColorTranslator.FromHtml("#F5F6FA"))
                        {
                            (st as UCSalesRow).BackColor = ColorTranslator.FromHtml("#FFFFFF");
                            (st as UCSalesRow).ForeColor = Color.Black;
                            (st as UCSalesRow).lblLineNo.ForeColor = Color.Black;
                            (st as UCSalesRow).lblItemNameCode.ForeColor = Color.Black;
                            (st as UCSalesRow).lblSalesQty.ForeColor = Color.Black;
                            (st as UCSalesRow).lblSalesPrice.ForeColor = Color.Black;
                            (st as UCSalesRow).lblSalesAmt.ForeColor = Color.Black;
                            (st as UCSalesRow).lbloriPrice.ForeColor = Color.Black;
                            (st as UCSalesRow).lblSpecName.ForeColor = ColorTranslator.FromHtml("#666666");
                            (st as UCSalesRow).lblUnitName.ForeColor = Color.Black;
                            (st as UCSalesRow).lblLineNo.Font = new System.Drawing.Font("Microsoft JhengHei", i);
                            (st as UCSalesRow).lblItemNameCode.Font = new System.Drawing.Font("Microsoft JhengHei", i);
                            (st as UCSalesRow).lblSalesQty.Font = new System.Drawing.Font("Microsoft JhengHei", i);
                            (st as UCSalesRow).lblSalesPrice.Font = new System.Drawing.Font("Microsoft JhengHei", i);
                            (st as UCSalesRow).lblSalesAmt.Font = new System.Drawing.Font("Microsoft JhengHei", i);
                            (st as UCSalesRow).lbloriPrice.Font = new System.Drawing.Font("Microsoft JhengHei", i);
                            (st as UCSalesRow).lblSpecName.Font = new System.Drawing.Font("Microsoft JhengHei", i-2);
                            (st as UCSalesRow).lblUnitName.Font =new System.Drawing.Font("Microsoft JhengHei", i);

                        }
                    }
                }
                // The form field is updated here so PageDown works from the row just selected;
                // that row then gets the marker background, orange text and bold fonts.
                CurrentUCSalesRow = ucSalesRowList1.CurrentUCSales;
                ucSalesRowList1.CurrentUCSales.BackColor = ColorTranslator.FromHtml("#F5F6FA");
                ucSalesRowList1.CurrentUCSales.ForeColor = ColorTranslator.FromHtml("#ff6c00");
                ucSalesRowList1.CurrentUCSales.lblLineNo.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lblItemNameCode.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lblSalesQty.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lblSalesPrice.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lblSalesAmt.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lblUnitName.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lblSpecName.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lbloriPrice.ForeColor = ColorTranslator.FromHtml("#FF6600");
                ucSalesRowList1.CurrentUCSales.lblLineNo.Font = new System.Drawing.Font("Microsoft JhengHei", i, FontStyle.Regular | FontStyle.Bold);
                ucSalesRowList1.CurrentUCSales.lblItemNameCode.Font = new System.Drawing.Font("Microsoft JhengHei", i, FontStyle.Regular | FontStyle.Bold);
                ucSalesRowList1.CurrentUCSales.lblSalesQty.Font = new System.Drawing.Font("Microsoft JhengHei", i, FontStyle.Regular | FontStyle.Bold);
                ucSalesRowList1.CurrentUCSales.lblSalesPrice.Font = new System.Drawing.Font("Microsoft JhengHei", i, FontStyle.Regular | FontStyle.Bold);
                ucSalesRowList1.CurrentUCSales.lblSalesAmt.Font = new System.Drawing.Font("Microsoft JhengHei", i, FontStyle.Regular | FontStyle.Bold);
                ucSalesRowList1.CurrentUCSales.lbloriPrice.Font = new System.Drawing.Font("Microsoft JhengHei", i, FontStyle.Regular | FontStyle.Bold);
                ucSalesRowList1.CurrentUCSales.lblUnitName.Font = new System.Drawing.Font("Microsoft JhengHei", i, FontStyle.Regular | FontStyle.Bold);
                ucSalesRowList1.CurrentUCSales.lblSpecName.Font = new System.Drawing.Font("Microsoft JhengHei", i - 2, FontStyle.Regular | FontStyle.Bold);
                if (boolToch == true)
                {
                    txtKeyword1.Focus();
                }
                else
                {
                    txtKeyword.Focus();
                }
            }
            catch (System.Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }

        //删除已选中数据记录
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (boolToch == true)
                {
                    txtKeyword1.Focus();
                }
                else
                {
                    txtKeyword.Focus();
                }
                // The row to delete is the list's current row, copied into the form field; with no
                // current row nothing is removed but BindTTLSales still runs.
                this.CurrentUCSalesRow = this.ucSalesRowList1.CurrentUCSales;
                if (this.CurrentUCSalesRow != null)
                {
                    // The item is held in delSales before removal so its code, name, retail price
                    // and line number can still be written to the business log afterwards; a row
                    // without an item returns at once, skipping BindTTLSales and the final focus.
                    SalesDetailMaster delSales = this.CurrentUCSalesRow.salesItem;
                    if (delSales == null)
                        return;

                    ucSalesRowList1.RemoveUCSalesRow(ucSalesRowList1.CurrentUCSales);

                    // When the removal leaves no displayed rows, PerformClick runs PageUp to
                    // reload rows from the item list, and the form field is re-read afterwards so
                    // it matches the list's current row after that reload.
                    if (ucSalesRowList1.Controls.Count == 0)//无数据行 返回第一页
                    {
                        btnPageUp.PerformClick();
                        CurrentUCSalesRow = ucSalesRowList1.CurrentUCSales;
                    }
                    else if (ucSalesRowList1.Controls.Count > 0)//有数据行
                    {
                        UCSalesRow newUCSalesRow = ((UCSalesRow)this.ucSalesRowList1.Controls[this.ucSalesRowList1.Controls.Count - 1]);
                        if (newUCSalesRow != null && newUCSalesRow.salesItem != null)//如果最后一行不为空
                        {
                            // With a current row in the list, PageUp then takes its second branch,
                            // e.g. page size 5 and last row 5 give 5 - 10 < 0, and redraws line
                            // numbers 1 to 5 as page 1.
                            if (DataParse.GetInt(newUCSalesRow.salesItem.lineNo) == GetPageSize())//如果是第一页
                            {
                                btnPageUp.PerformClick();
                            }
                        }
                    }
                    
                    // The operator slot of the business log message is filled with an empty
                    // string; the other four values come from the removed item.
                    Log.SaveLogByBusiness(string.Format("删除商品 操作人员:{0}; 商品条码:{1}-名称{2}-零售价格{3}-行号:{4}.", new object[] {
                    string.Empty, 
                   
                    delSales.itemCode, delSales.itemName, delSales.retailPrice, delSales.lineNo }));
                }
             // Runs whether or not a row was removed, except after the early return for a row
             // without an item.
             BindTTLSales();
                if (boolToch == true)
                {
                    txtKeyword1.Focus();
                }
                else
                {
                    txtKeyword.Focus();
                }
            }
            catch (System.Exception exception)
            {
                Log.SaveLogByError(exception.Message);
            }
        }

         private void txtKeyword_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape hides palDgv; other keys do nothing here.
                if (e.KeyCode == Keys.Escape)//Esc
                {
                    palDgv.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }



        //搜索数据绑定
        private void SearchBind(string strItem)
        {
            // Binds results for strItem through BindData and then always focuses txtKeyword,
            // without the boolToch choice the paging and selection handlers make.
            BindData(strItem);
            this.txtKeyword.Focus();
        }
    }
}
