/*
 * Turns text from the product entry box into sale rows and edits rows already in the order.
 * BindData first tries the configured scale-barcode rule and cuts the barcode into fixed-width
 * fields. If no rule fits, it searches the cached item list instead, and either route passes the
 * chosen item to ScanSKUByBase. The grid and key handlers let the cashier pick a row from the
 * search panel. The buttons clear the order, change a row's quantity or price, or recall a
 * suspended order, using modal dialogs over a dimmed backdrop. After each change the rows are
 * refreshed and BindTTLSales recomputes the totals, while boolToch decides which of the two
 * keyword boxes gets focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.DataModel.Items;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TData;
using DrasaRia.TLog;
using System.Drawing;

namespace ElraVik
{
    public partial class MainSales : Form
    {
        /// <summary>
        /// A branch is chosen only when three things match: LinkElecBarRule equals one of four
        /// patterns (ignoring case), the input has exactly the pattern's length, and its first two
        /// characters equal LinkElecPrefixItem. Because of &amp;&amp; short-circuiting, the length
        /// test runs before any Substring call, so a short input never throws there. Input that
        /// fits no rule, such as a 12-character code under a 13-character rule, drops through to
        /// the fuzzy search at the end.
        /// </summary>
        public void BindData(string strItem)
        {
            try
            {
                // In the 13-character amount layout, positions 0–1 are the prefix, 2–6 the item
                // code, 7–11 the amount and 12 the check character. For example, "2012345001505"
                // splits into "20", "12345", "00150" and "5". Only the prefix is compared with
                // configuration; the check character is kept but never verified.
                if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWEEEEEC", true) == 0
                    && strItem.Length == 13
                    && string.Compare(strItem.Substring(0, 2), SysConfig.GetInstance().G_hardwareConfig.LinkElecPrefixItem, true) == 0)
                {
                    //得到前导码
                    string strQDCode = strItem.Substring(0, 2);

                    //得到商品编码
                    string strItemCode = strItem.Substring(2, 5);

                    //得到商品金额
                    string strSpjeCode = strItem.Substring(7, 5);

                    //得到校验码
                    string strJydCode = strItem.Substring(12, 1);

                    Log.SaveLogByBusiness(string.Format("条码秤配置为13位金额码,将当前文本框文本值:{0} 截取前导码:{1},商品条码:{2},商品金额:{3},效验码:{4}"
                        , strItem, strQDCode, strItemCode, strSpjeCode, strJydCode));

                    // The item code from the barcode is matched against the cache ignoring case,
                    // and the first match wins if codes repeat.
                    ItemSkuMaster inputSku = SysConfig.GetInstance().G_LstItemCache.FirstOrDefault(p => string.Compare(p.itemCode, strItemCode, true) == 0);

                    int intSpje = 0;
                    // The amount is validated before the item lookup result is examined, so a
                    // barcode that has both a bad amount and an unknown code reports the amount.
                    // int.TryParse rejects non-digit text such as "0A150".
                    if (!int.TryParse(strSpjeCode, out intSpje))
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品金额[{0}]无效.", strSpjeCode), "商品");
                        // On any parse or lookup failure, the text is selected rather than cleared
                        // so the next scan overwrites it. The method then returns without adding
                        // anything.
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // This is an unknown item code; the same select-and-return handling applies as
                    // for a bad amount.
                    if (inputSku == null)
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品条码[{0}]不存在.", strItemCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // The barcode is rebuilt from the cached item's own itemCode and the parsed
                    // fields, then compared with the input ignoring case and outer spaces. The
                    // item is added only if the two match; otherwise the mismatch is only logged.
                    string strCurItemCode = strQDCode + inputSku.itemCode + strSpjeCode + strJydCode;
                    if (string.Compare(strItem.Trim(), strCurItemCode.Trim(), true) == 0)
                    {
                        // The amount is scaled by LinkElecJEPlace and the weight argument is 0.
                        // For example, "00150" with a divisor of 100 gives 1.50. The true flag is
                        // passed on all four barcode paths, and false on every search and grid
                        // path.
                        ScanSKUByBase(inputSku, true
                           , (decimal)intSpje / SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace, 0);
                    }
                    else
                    {
                        Log.SaveLogByBusiness(string.Format("当前文本框文本值:{0},解析后条码值:{1}不一致,无法加入购物车!", strItem, strCurItemCode));
                    }

                    // The box is cleared and focused whether or not the item was added, ready for
                    // the next scan.
                    if (boolToch)
                    {
                        txtKeyword1.Text = string.Empty;
                        txtKeyword1.Focus();
                    }
                    else
                    {
                        txtKeyword.Text = string.Empty;
                        txtKeyword.Focus();
                    }
                }
                else if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWNNNNNC", true) == 0
                   && strItem.Length == 13
                   && string.Compare(strItem.Substring(0, 2), SysConfig.GetInstance().G_hardwareConfig.LinkElecPrefixItem, true) == 0)
                {
                    //得到前导码
                    string strQDCode = strItem.Substring(0, 2);

                    //得到商品编码
                    string strItemCode = strItem.Substring(2, 5);

                    //得到商品重量
                    string strSpzlCode = strItem.Substring(7, 5);

                    //得到校验码
                    string strJydCode = strItem.Substring(12, 1);

                    // The 13-character weight layout matches the amount layout except that
                    // positions 7–11 hold the weight, so this branch sends a weight and an amount
                    // of 0.
                    Log.SaveLogByBusiness(string.Format("条码秤配置为13位重量码,将当前文本框文本值:{0} 截取前导码:{1},商品条码:{2},商品重量:{3},效验码:{4}"
                        , strItem, strQDCode, strItemCode, strSpzlCode, strJydCode));

                    ItemSkuMaster inputSku = SysConfig.GetInstance().G_LstItemCache.FirstOrDefault(p => string.Compare(p.itemCode, strItemCode, true) == 0);

                    int jyWeight = 0;
                    // A weight that is not an integer stops the scan with a message and leaves the
                    // text selected.
                    if (!int.TryParse(strSpzlCode, out jyWeight))
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品重量[{0}]无效.", strSpzlCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // An unknown item code here is handled the same way as in the amount branch.
                    if (inputSku == null)
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品条码[{0}]不存在.", strItemCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // The rebuilt code uses weight in place of amount and is checked against the
                    // input the same way.
                    string strCurItemCode = strQDCode + inputSku.itemCode + strSpzlCode + strJydCode;
                    if (string.Compare(strItem.Trim(), strCurItemCode.Trim(), true) == 0)
                    {
                        // For items whose measureFlag is "S", the raw integer is passed unless
                        // UsePcsDecimal is set; for example "00003" becomes 3. Otherwise, and for
                        // every other measureFlag, the weight is divided by LinkElecZLPlace. For
                        // example, "01250" with a divisor of 1000 gives 1.25.
                        if (string.Compare(inputSku.measureFlag, "S", true) == 0)
                        {
                            //如果是支持小数则取商品重量
                            if (!SysConfig.GetInstance().G_hardwareConfig.UsePcsDecimal)
                                ScanSKUByBase(inputSku, true
                                   , 0, (decimal)jyWeight);
                            else
                                ScanSKUByBase(inputSku, true
                                                   , 0, (decimal)jyWeight / SysConfig.GetInstance().G_hardwareConfig.LinkElecZLPlace);
                        }
                        else
                        {
                            // Items that are not "S" always get the scaled weight, whatever
                            // UsePcsDecimal says.
                            ScanSKUByBase(inputSku, true
                                , 0, (decimal)jyWeight / SysConfig.GetInstance().G_hardwareConfig.LinkElecZLPlace);
                        }
                    }
                    else
                    {
                        // A rebuilt code that differs from the input is only logged; nothing goes
                        // to the cart, yet the box below is still cleared.
                        Log.SaveLogByBusiness(string.Format("当前文本框文本值:{0},解析后条码值:{1}不一致,无法加入购物车!", strItem, strCurItemCode));
                    }
                    // Clearing and refocusing happens after both the added and the mismatch
                    // outcomes.
                    if (boolToch)
                    {
                        txtKeyword1.Text = string.Empty;
                        txtKeyword1.Focus();
                    }
                    else
                    {
                        txtKeyword.Text = string.Empty;
                        txtKeyword.Focus();
                    }
                }
                else if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWNNNNNEEEEEC", true) == 0
                   && strItem.Length == 18
                   && string.Compare(strItem.Substring(0, 2), SysConfig.GetInstance().G_hardwareConfig.LinkElecPrefixItem, true) == 0)
                {
                    // In the 18-character weight-then-amount layout, positions 0–1 are the prefix,
                    // 2–6 the code, 7–11 the weight, 12–16 the amount and 17 the check character.
                    string strQDCode = strItem.Substring(0, 2);
                    string strItemCode = strItem.Substring(2, 5);
                    string strSpzlCode = strItem.Substring(7, 5);
                    string strSpjeCode = strItem.Substring(12, 5);
                    string strJydCode = strItem.Substring(17, 1);

                    Log.SaveLogByBusiness(string.Format("条码秤配置为18位重量+金额码,将当前文本框文本值:{0} 截取前导码{1},商品条码:{2},商品重量:{3}商品金额:{4},效验码:{5}"
                        , strItem, strQDCode, strItemCode, strSpzlCode, strSpjeCode, strJydCode));

                    ItemSkuMaster inputSku = SysConfig.GetInstance().G_LstItemCache.FirstOrDefault(p => string.Compare(p.itemCode, strItemCode, true) == 0);

                    // The weight is validated before the amount, so when both fields are bad only
                    // the weight message appears.
                    int jyWeight = 0;
                    if (!int.TryParse(strSpzlCode, out jyWeight))
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品重量[{0}]无效.", strSpzlCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // The amount is validated second, and only after the weight has parsed.
                    int intSpje = 0;
                    if (!int.TryParse(strSpjeCode, out intSpje))
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品金额[{0}]无效.", strSpjeCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // The lookup result is examined only after both numbers have parsed.
                    if (inputSku == null)
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品条码[{0}]不存在.", strItemCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // The rebuild order, weight then amount, mirrors this layout; swapping the
                    // order would make every scan fail the comparison.
                    string strCurItemCode = strQDCode + inputSku.itemCode + strSpzlCode + strSpjeCode + strJydCode;
                    if (string.Compare(strItem.Trim(), strCurItemCode.Trim(), true) == 0)
                    {
                        // As in the 13-character weight branch, "S" items keep the raw weight
                        // unless UsePcsDecimal is set. The amount is always scaled by
                        // LinkElecJEPlace and both values are passed together.
                        if (string.Compare(inputSku.measureFlag, "S", true) == 0)
                        {
                            //如果是支持小数则取商品重量
                            if (!SysConfig.GetInstance().G_hardwareConfig.UsePcsDecimal)
                                ScanSKUByBase(inputSku, true
                                   , (decimal)intSpje / SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace, (decimal)jyWeight);
                            else
                                ScanSKUByBase(inputSku, true
                                                   , (decimal)intSpje / SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace, (decimal)jyWeight / SysConfig.GetInstance().G_hardwareConfig.LinkElecZLPlace);
                        }
                        else
                        {
                            // Items that are not "S" get both values scaled by their divisors.
                            ScanSKUByBase(inputSku, true
                               , (decimal)intSpje / SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace, (decimal)jyWeight / SysConfig.GetInstance().G_hardwareConfig.LinkElecZLPlace);
                        }
                    }
                    else
                    {
                        // On a mismatch, only the log entry records the failure.
                        Log.SaveLogByBusiness(string.Format("当前文本框文本值:{0},解析后条码值:{1}不一致,无法加入购物车!", strItem, strCurItemCode));
                    }
                    // The box is cleared and refocused on both outcomes.
                    if (boolToch)
                    {
                        txtKeyword1.Text = string.Empty;
                        txtKeyword1.Focus();
                    }
                    else
                    {
                        txtKeyword.Text = string.Empty;
                        txtKeyword.Focus();
                    }
                }
                else if (string.Compare(SysConfig.GetInstance().G_hardwareConfig.LinkElecBarRule, "FFWWWWWEEEEENNNNNC", true) == 0
                  && strItem.Length == 18
                  && string.Compare(strItem.Substring(0, 2), SysConfig.GetInstance().G_hardwareConfig.LinkElecPrefixItem, true) == 0)
                {
                    // In the 18-character amount-then-weight layout the amount sits at 7–11 and
                    // the weight at 12–16. The lines are written in a different order from the
                    // positions, so the offsets, not the line order, define the fields.
                    string strQDCode = strItem.Substring(0, 2);//得到前导码
                    string strItemCode = strItem.Substring(2, 5);//得到商品编码
                    string strSpzlCode = strItem.Substring(12, 5);//得到商品重量
                    string strSpjeCode = strItem.Substring(7, 5);//得到商品金额
                    string strJydCode = strItem.Substring(17, 1);//得到校验码

                    // The log lists weight before amount even though the barcode carries them the
                    // other way round.
                    Log.SaveLogByBusiness(string.Format("条码秤配置为18位金额+重量码,将当前文本框文本值:{0} 截取前导码:{1},商品条码:{2},商品重量:{3}商品金额:{4},效验码:{5}"
                        , strItem, strQDCode, strItemCode, strSpzlCode, strSpjeCode, strJydCode));

                    ItemSkuMaster inputSku = SysConfig.GetInstance().G_LstItemCache.FirstOrDefault(p => string.Compare(p.itemCode, strItemCode, true) == 0);

                    int jyWeight = 0;
                    // The weight at 12–16 is validated first, as in the other 18-character branch.
                    if (!int.TryParse(strSpzlCode, out jyWeight))
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品重量[{0}]无效.", strSpzlCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // The amount at 7–11 is validated next.
                    int intSpje = 0;
                    if (!int.TryParse(strSpjeCode, out intSpje))
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品金额[{0}]无效.", strSpjeCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // An unknown item code is reported only after both numbers have parsed.
                    if (inputSku == null)
                    {
                        DrasaRiaMessageBox.ShowMsg(string.Format("商品条码[{0}]不存在.", strItemCode), "商品");
                        if (boolToch)
                            txtKeyword1.SelectAll();
                        else
                            txtKeyword.SelectAll();
                        return;
                    }

                    // The rebuild places the amount before the weight, matching this layout rather
                    // than the previous one.
                    string strCurItemCode = strQDCode + inputSku.itemCode + strSpjeCode + strSpzlCode + strJydCode;
                    if (string.Compare(strItem.Trim(), strCurItemCode.Trim(), true) == 0)
                    {
                        // The measureFlag and UsePcsDecimal rules are the same as in the other
                        // weight branches.
                        if (string.Compare(inputSku.measureFlag, "S", true) == 0)
                        {
                            //如果是支持小数则取商品重量
                            if (!SysConfig.GetInstance().G_hardwareConfig.UsePcsDecimal)
                                ScanSKUByBase(inputSku, true
                                 , (decimal)intSpje / SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace, (decimal)jyWeight);
                            else
                                ScanSKUByBase(inputSku, true
                                   , (decimal)intSpje / SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace, (decimal)jyWeight / SysConfig.GetInstance().G_hardwareConfig.LinkElecZLPlace);
                        }
                        else
                        {
                            // Items that are not "S" get both values scaled.
                            ScanSKUByBase(inputSku, true
                               , (decimal)intSpje / SysConfig.GetInstance().G_hardwareConfig.LinkElecJEPlace, (decimal)jyWeight / SysConfig.GetInstance().G_hardwareConfig.LinkElecZLPlace);
                        }
                    }
                    else
                    {
                        // A mismatch is only logged.
                        Log.SaveLogByBusiness(string.Format("当前文本框文本值:{0},解析后条码值:{1}不一致,无法加入购物车!", strItem, strCurItemCode));
                    }

                    // The box is cleared and refocused on both outcomes.
                    if (boolToch)
                    {
                        txtKeyword1.Text = string.Empty;
                        txtKeyword1.Focus();
                    }
                    else
                    {
                        txtKeyword.Text = string.Empty;
                        txtKeyword.Focus();
                    }
                }
                else if ((SysConfig.GetInstance().G_LstItemCache != null) && (SysConfig.GetInstance().G_LstItemCache.Count > 0))
                {
                    //条码 , 编码 ,名称 ,拼音
                    List<ItemSkuMaster> tmpItem = SysConfig.GetInstance().G_LstItemCache.FindAll(p => (p.itemCode ?? "").Contains(strItem) || (p.itemName ?? "").Contains(strItem) || (p.pyCode ?? "").Contains(strItem.ToUpper()));
                    // The fallback search runs only when the cache exists and is not empty;
                    // otherwise nothing happens and the text stays in the box. An item matches
                    // when its code or name contains the input (case-sensitive), or its pyCode
                    // contains the upper-cased input, with null fields treated as empty. When
                    // nothing matches, the grid is unbound and its panel hidden, but the input
                    // text is kept.
                    if (tmpItem == null || tmpItem.Count <= 0)
                    {
                        dgvItem.DataSource = null;
                        dgvItem.Refresh();
                        palDgv.Visible = false;
                    }
                    else if (tmpItem.Count == 1)
                    {
                        // A single match is added at once with zero amount and weight, and the box
                        // is cleared.
                        ItemSkuMaster itemModel = tmpItem[0];
                        ScanSKUByBase(itemModel, false, 0, 0);
                        palDgv.Visible = false;
                        if (boolToch)
                        {
                            txtKeyword1.Text = string.Empty;
                            txtKeyword1.Focus();
                        }
                        else
                        {
                            txtKeyword.Text = string.Empty;
                            txtKeyword.Focus();
                        }
                    }
                    else
                    {
                        //弹出选择窗口
                        ElraVik.MoreForm.FrmSelectItem frmSelectItem = new ElraVik.MoreForm.FrmSelectItem(tmpItem, strItem);
                        // With several matches, a modal picker is shown centred on this form. The
                        // item is added only on OK with a selected item that has a non-empty
                        // itemCode. The box is cleared whether the picker was confirmed or
                        // cancelled.
                        frmSelectItem.StartPosition = FormStartPosition.CenterParent;
                        frmSelectItem.ShowDialog();
                        if (frmSelectItem.DialogResult == DialogResult.OK)
                        {
                            ItemSkuMaster itemModel = frmSelectItem.selectedItemSku;
                            if (itemModel != null && !string.IsNullOrEmpty(itemModel.itemCode))
                            {
                                ScanSKUByBase(itemModel, false, 0, 0);
                            }
                        }
                        if (boolToch)
                        {
                            txtKeyword1.Text = string.Empty;
                            txtKeyword1.Focus();
                        }
                        else
                        {
                            txtKeyword.Text = string.Empty;
                            txtKeyword.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null strItem reaching .Length, is logged by message
                // only; the cashier sees no dialog.
                Log.SaveLogByError(ex.Message);
            }
        }

        //绘制表格的边框
        private void palDgv_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // This draws a 1-pixel solid border on all four sides of ClientRectangle, with
                // painting errors swallowed so they cannot interrupt the paint.
                ControlPaint.DrawBorder(e.Graphics,
                    ClientRectangle,
                        ColorTranslator.FromHtml("#EEEEEE"), 1, ButtonBorderStyle.Solid,
                        ColorTranslator.FromHtml("#EEEEEE"), 1, ButtonBorderStyle.Solid,
                        ColorTranslator.FromHtml("#EEEEEE"), 1, ButtonBorderStyle.Solid,
                        ColorTranslator.FromHtml("#bbEEEEEEbbbb"), 1, ButtonBorderStyle.Solid);
            }
            catch (Exception)
            {
            }
        }

        #region  模糊搜索商品

        /// <summary>
        /// A click on any cell picks the row that holds the current cell.
        /// </summary>
        private void dgvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectItem();
        }

        /// <summary>
        /// The grid row index is used directly as an index into the bound
        /// List&lt;ItemSkuMaster&gt;. This is correct only while rows stay in list order, and
        /// nothing happens if the source is some other type. After adding the item, it hides the
        /// panel, then clears and focuses txtKeyword.
        /// </summary>
        private void SelectItem()
        {
            try
            {
                if (dgvItem.CurrentCell != null && dgvItem.CurrentCell.RowIndex > -1)
                {
                    int idx = dgvItem.CurrentCell.RowIndex;
                    List<ItemSkuMaster> dataSource = dgvItem.DataSource as List<ItemSkuMaster>;
                    if (dataSource != null && dataSource.Count > idx)
                    {
                        ItemSkuMaster itemModel = dataSource[idx];
                        palDgv.Visible = false;
                        ScanSKUByBase(itemModel, false, 0, 0);
                        txtKeyword.Text = string.Empty;
                        txtKeyword.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Up and Down both do the same thing: select row 0, scroll to the top and focus the grid.
        /// Header visual styles are switched off on every key press.
        /// </summary>
        private void dgvItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                dgvItem.EnableHeadersVisualStyles = false;
                if (e.KeyCode == Keys.Up)
                {
                    dgvItem.ClearSelection();
                    if (dgvItem.Rows.Count > 0)
                    {
                        dgvItem.Rows[0].Selected = true;
                        dgvItem.FirstDisplayedScrollingRowIndex = 0;

                        dgvItem.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    dgvItem.ClearSelection();
                    if (dgvItem.Rows.Count > 0)
                    {
                        dgvItem.Rows[0].Selected = true;
                        dgvItem.FirstDisplayedScrollingRowIndex = 0;

                        dgvItem.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }

        private void dgvItem_KeyUp(object sender, KeyEventArgs e)
        {
            // num acts as a re-entry guard. It is 1 while SelectItem runs, so another Enter
            // release during that call is ignored. SelectItem catches its own exceptions, so num
            // is always reset to 0.
            if (e.KeyCode == Keys.Return && num == 0)
            {
                num++;
                SelectItem();
                num = 0;
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation is asked only when the order has rows. Answering No keeps
                // everything and refocuses the entry box, while an empty order just refocuses.
                if (ucSalesRowList1.SalesItemList != null && ucSalesRowList1.SalesItemList.Count > 0)
                {
                    if (DialogResult.No == DrasaRiaMessageBox.ShowConfirmMsg("是否删除全部商品.", "整单取消"))
                    {
                        if (boolToch)
                            txtKeyword1.Focus();
                        else
                            txtKeyword.Focus();
                        return;
                    }

                    SalesCompleteByClear(true);

                }

                if (boolToch)
                    txtKeyword1.Focus();
                else
                    txtKeyword.Focus();
            }
            catch (Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }

        /// <summary>
        /// The current-row references are dropped, the list is replaced with a new empty one and
        /// the row controls are removed. Totals are recomputed only afterwards, so they reflect the
        /// empty order. The isClearAll argument is not read.
        /// </summary>
        public void SalesCompleteByClear(bool isClearAll = true)
        {
            ucSalesRowList1.CurrentUCSales = null;
            CurrentUCSalesRow = null;
            ucSalesRowList1.SalesItemList = new List<SalesDetailMaster>();
            ucSalesRowList1.Controls.Clear();

            //刷新账务
            BindTTLSales();
        }


        #region  改数量

        /// <summary>
        /// Focus returns to the entry box first so it is restored even on the early returns.
        /// CurrentUCSalesRow is reloaded from the list control's selection before anything is read.
        /// </summary>
        private void btnModifyQty_Click(object sender, EventArgs e)
        {
            try
            {
                if (boolToch)
                    txtKeyword1.Focus();
                else
                    txtKeyword.Focus();

                CurrentUCSalesRow = ucSalesRowList1.CurrentUCSales;
                if (CurrentUCSalesRow == null || CurrentUCSalesRow.salesItem == null)
                {
                    return;
                }

                SalesDetailMaster salesDetail = CurrentUCSalesRow.salesItem;

                string strTitle = "改数量";
                // For SubWeight rows, scale-barcode rows cannot be edited. If the item is found in
                // the cache by id, the weight window opens seeded with the current quantity, and
                // the row and totals are refreshed only when it returns true. If the item is not
                // found, free goods are skipped and the rest fall back to the plain quantity
                // dialog.
                if (ComEnumType.MeasureFlagType.SubWeight == salesDetail.FlagType)
                {
                    if (salesDetail.ElecBar)//电子秤商品不能改其数量
                        return;
                    ItemSkuMaster skuMaster = DrasaRia.Global.SysConfig.GetInstance().G_LstItemCache.Find(p => p.id.Equals(salesDetail.itemId));
                    //设置弹出窗口参数对象
                    if (skuMaster != null)
                    {
                        if (OpenWinWeight(skuMaster, salesDetail, true, salesDetail.salesQty))
                        {
                            CurrentUCSalesRow.SetDataSource(salesDetail);

                            RefreshSalesUCData();
                            //刷新账务                           
                            BindTTLSales();
                        }
                    }
                    else
                    {
                        if (salesDetail.FreeGoods)
                        {
                            return;
                        }
                        ChangeQty(salesDetail, strTitle);
                    }
                }
                else
                {
                    // Rows that are not SubWeight always go to the plain quantity dialog,
                    // including free goods.
                    ChangeQty(salesDetail, strTitle);
                }


            }
            catch (Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }

        //改数量
        private void ChangeQty(SalesDetailMaster salesDetail, string strTitle)
        {
            // The "Q" mode dialog opens through the static ShowDialog helper below. On OK,
            // openType is set to "G" and the quantity is stored through DataParse.GetDecimal with
            // QtyNumber. When SalesMode is false the value is negated, so an entry of 2 is stored
            // as -2. The row, the list and then the totals are refreshed in that order.
            FrmModify frm = new FrmModify(strTitle, DataParse.GetDecimal(salesDetail.salesQty), "Q");
            ShowDialog(frm);
            if (frm.DialogResult == DialogResult.OK)
            {
                openType = "G";
                decimal qty = frm.ReturnValue;
                if (!DrasaRia.Global.SysConfig.GetInstance().SalesMode)
                {
                    salesDetail.salesQty = -DataParse.GetDecimal(qty, DrasaRia.Global.SysConfig.GetInstance().QtyNumber);
                }
                else
                {
                    salesDetail.salesQty = DataParse.GetDecimal(qty, DrasaRia.Global.SysConfig.GetInstance().QtyNumber);
                }
                CurrentUCSalesRow.SetDataSource(salesDetail);

                RefreshSalesUCData();
                //刷新账务	
                BindTTLSales();
            }
        }

        /// <summary>
        /// RefreshAllData is called only when row controls exist, so an empty order is left alone.
        /// </summary>
        public void RefreshSalesUCData()
        {
            if (ucSalesRowList1 != null && ucSalesRowList1.Controls.Count > 0)
            {
                ucSalesRowList1.RefreashAllData();
            }
        }

        #endregion

        #region  改单价

        /// <summary>
        /// Price edits are refused for scale-barcode rows and free goods. The dialog is seeded from
        /// retailPrice rather than the current salesPrice. On OK, both salesPrice and OrSalesPrice
        /// receive the entered price before the row and totals are refreshed.
        /// </summary>
        private void btnModifyPrice_Click(object sender, EventArgs e)
        {
            try
            {
                if (boolToch)
                    txtKeyword1.Focus();
                else
                    txtKeyword.Focus();

                CurrentUCSalesRow = ucSalesRowList1.CurrentUCSales;
                if (CurrentUCSalesRow == null || CurrentUCSalesRow.salesItem == null)
                {
                    return;
                }
                SalesDetailMaster salesDetail = CurrentUCSalesRow.salesItem;

                if (salesDetail.ElecBar)//电子秤商品不能改单价
                    return;
                if(salesDetail.FreeGoods)
                    return;

                string strTitle = "改单价";
                FrmModify frm = new FrmModify(strTitle, DataParse.GetDecimal(salesDetail.retailPrice, 3), "P");
                ShowDialog(frm);
                if (frm.DialogResult == DialogResult.OK)
                {
                    openType = "G";
                    decimal price = frm.ReturnValue;
                    salesDetail.salesPrice = price;
                    salesDetail.OrSalesPrice = price;
                    CurrentUCSalesRow.SetDataSource(salesDetail);

                    RefreshSalesUCData();
                    //刷新账务	
                    BindTTLSales();
                }
            }
            catch (Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }

        /// <summary>
        /// 弹出窗体
        /// </summary>
        /// <param name="forms"></param>
        public static void ShowDialog(Form forms)
        {
            // Calls like ShowDialog(frm) in this class bind to this helper rather than
            // Form.ShowDialog(IWin32Window), because Form is the more specific parameter type. A
            // borderless, maximised, grey form at 75% opacity is shown modelessly and made the
            // owner of the dialog, then the dialog runs modally. The backdrop is disposed once the
            // dialog closes, and any exception is swallowed.
            Form openForm = new Form();

            try
            {
                #region 设定父窗体
                openForm.StartPosition = FormStartPosition.CenterParent;
                openForm.FormBorderStyle = FormBorderStyle.None;
                openForm.Opacity = 0.75;
                openForm.BackColor = Color.Gray;
                openForm.WindowState = FormWindowState.Maximized;
                openForm.Show();
                #endregion

                forms.Owner = openForm;
                forms.StartPosition = FormStartPosition.CenterScreen;
                forms.ShowDialog();
                openForm.Dispose();
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// A suspended order is recalled through the helper dialog. The sign of the first row's
        /// ShopSalesAmt picks the mode: a negative value calls palTuihuo_Click, otherwise
        /// palKaiDan_Click, each with null arguments. The mode is switched before the rows are
        /// added with AddUCSalesRow, so they land in that mode. Focus returns to the entry box
        /// whether or not anything was recalled.
        /// </summary>
        private void btnQuDan_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSuspendList frm = new FrmSuspendList();
                ShowDialog(frm);

                if (frm.DialogResult == DialogResult.OK)
                {
                    List<SalesDetailMaster> lstObj = frm.lstReturnSalesDetail;
                    if (lstObj != null && lstObj.Count > 0)
                    {
                        if (lstObj[0].ShopSalesAmt < 0)
                        {
                            palTuihuo_Click(null, null);
                        }
                        else
                        {
                            palKaiDan_Click(null, null);
                        }


                        foreach (SalesDetailMaster item in lstObj)
                        {
                            AddUCSalesRow(item, true, true);
                        }
                    }
                }
                if (boolToch)
                    txtKeyword1.Focus();
                else
                    txtKeyword.Focus();
            }
            catch (Exception ex)
            {
                Log.SaveLogByError(ex.Message);
            }
        }
    }
}
