/*
 * Runs the product tiles, keyword search and paging on the right side of the sales form. Picking a
 * tile resets the other highlighted tiles, highlights the picked one and hands its item to
 * ScanSKUByBase. Pressing Enter in the keyword box clicks the search button, which sets isKey,
 * resets count and calls BindData with the trimmed keyword. The arrow buttons move nRightPageIndex
 * within 1..nRightTTLPage and rebind that page with BindRightItem. Most handlers end by focusing
 * txtKeyword1 so that typed input keeps going to the keyword box.
 */
using DrasaRia.TLog;
using ElraVik.UCControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElraVik
{
    public partial class MainSales : Form
    {
        #region 键盘输入作为条码查询条件
        /// <summary>
        /// Only the search button sets isKey to true and count to 0, both just before BindData
        /// runs.
        /// </summary>
        public bool isKey = false;
        public int count = 0;
        #endregion
        private void ucItem_Selected(object sender, SelectItemEventArgs e)
        {
            this.txtKeyword1.Focus();
            #region 改变按钮背景图
            if (this.tabPanelRightContent != null)
            {
                foreach (Control control in this.tabPanelRightContent.Controls)
                {
                    if (!(control is UCControl.UCItem)) continue;
                    UCControl.UCItem item = (UCControl.UCItem)control;
                    string itemCode = item.ItemData == null ? string.Empty : item.ItemData.itemCode;
                    // A tile is reset only when its BackColor is neither unselected colour and its
                    // ForeColor is not Transparent. A highlighted tile (Transparent back, Black
                    // fore) passes this test, while a tile showing an unselected colour is left
                    // alone.
                    if ((control as UCControl.UCItem).BackColor != unSelectedColor && (control as UCControl.UCItem).BackColor != unSelectedColor1 && (control as UCControl.UCItem).ForeColor != Color.Transparent)
                    {
                        Image image = Properties.Resources.main_product1;
                        (control as UCControl.UCItem).BackgroundImageLayout = ImageLayout.Stretch;
                        (control as UCControl.UCItem).BackgroundImage = image;
                        (control as UCControl.UCItem).BackColor = Color.Transparent;
                        (control as UCControl.UCItem).ForeColor = Color.Black;
                    }
                }
            }
            #endregion
            // This direct cast throws if sender is not a UCItem. The null check only covers a null
            // sender.
            UCControl.UCItem ucItem = (UCControl.UCItem)sender;
            if (ucItem != null)
            {
                Image image2 = Properties.Resources.main_isproduct1;
                ucItem.BackgroundImage = image2;
                ucItem.BackgroundImageLayout = ImageLayout.Stretch;
                ucItem.BackColor = Color.Transparent;
                ucItem.ForeColor = Color.Black;
                // Called with false and two zero amounts, and the keyword box is cleared
                // afterwards so the next entry starts empty.
                this.ScanSKUByBase(e.Item, false, decimal.Zero, decimal.Zero);
                this.txtKeyword1.Text = string.Empty;
            }
            this.txtKeyword1.Focus();
        }
        /// <summary>
        /// 查询备货品，右侧查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchKey1_Click(object sender, EventArgs e)
        {
            string keyWord = this.txtKeyword1.Text.Trim();
            // An empty or all-space keyword returns before isKey and count change, so nothing is
            // bound.
            if (string.IsNullOrEmpty(keyWord)) return;
            isKey = true;
            count = 0;
            BindData(keyWord);
        }
        private void txtKeyword1_KeyUp(object sender, KeyEventArgs e)
        {
        }
        //右侧查询展示列表
        private void SearchBindExend(string strItem)
        {
            // Shows the list panel at a fixed spot. AutoGenerateColumns is off, so only the
            // columns defined in the designer, such as itemCode, appear.
            this.palDgv.Visible = true;
            this.palDgv.Location = new Point(200, 106);
            this.dgvItem.AutoGenerateColumns = false;
            this.dgvItem.EnableHeadersVisualStyles = false;
            BindData(strItem);
            this.txtKeyword1.Focus();
        }
        private void txtKeyword1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // openType is "G" while a key is being handled, and only the Enter branch resets
                // it to empty.
                openType = "G";
                // '*', '+' and '/' are swallowed and never reach the text box.
                if ((e.KeyChar.ToString() == "*") || (e.KeyChar.ToString() == "+") || (e.KeyChar.ToString() == "/"))
                {
                    e.Handled = true;
                }
                // Char 13 is Enter. PerformClick runs the search handler at once, and that handler
                // reads the text before it is cleared below.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    string strItem = this.txtKeyword1.Text.Trim();
                    this.palDgv.Visible = false;
                    this.btnSearchKey1.PerformClick();
                    this.txtKeyword1.Text = string.Empty;
                    this.txtKeyword1.Focus();
                    e.Handled = true;
                    openType = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Any failure is only logged by its message, and the key press then goes on as
                // usual.
                Log.SaveLogByError(ex.Message);
            }
        }
        #region 右侧主控间内容板块上下页切换
        /// <summary>
        /// 左箭头切换上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeftItem_Click(object sender, EventArgs e)
        {
            // Pages are 1-based. For example, on page 3 this moves to page 2, and on page 1
            // nothing happens.
            if (nRightPageIndex > 1)
            {
                if ((nRightPageIndex - 1) >= 1)
                {
                    nRightPageIndex -= 1;
                    BindRightItem(nRightPageIndex);
                }
            }
            this.txtKeyword1.Focus();
        }
        /// <summary>
        /// 右箭头切换下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRightItem_Click(object sender, EventArgs e)
        {
            // For example, with nRightPageIndex 2 and nRightTTLPage 5 this moves to page 3. On
            // page 5 the index stays put.
            if (nRightPageIndex < nRightTTLPage)
            {
                if ((nRightPageIndex + 1) <= nRightTTLPage)
                {
                    nRightPageIndex += 1;
                    BindRightItem(nRightPageIndex);
                }
            }
            this.txtKeyword1.Focus();
        }
        #endregion
        /// <summary>
        /// 释放所有资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during managed disposal (disposing true), and the base
            // form is always disposed after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        public DrasaRia.TControl.TDataGridView dgvItem;
        private System.Windows.Forms.Panel palDgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.Button btnSearchKey1;
        private DrasaRia.TControl.WatermarkTextBox txtKeyword1;
    }
}
