/*
 * Shows a borderless dialog that lays out up to 20 item tiles in a 4 by 5 grid and lets the user
 * pick one. The constructor builds the empty grid and stores the caller's list, and the Shown
 * handler binds that list with the first item preselected. Each key release in the keyword box
 * with non-blank text replaces ListItem with matches from the global item cache and rebinds the
 * grid. Clicking a tile moves the highlight and sets selectedItemSku, which stays readable after
 * the OK button or Enter sets DialogResult to OK.
 */
using System.Linq;
using System.Windows.Forms;
using ElraVik.UCControl;
using DrasaRia.TControl;
using System;
using System.Collections.Generic;
using DrasaRia.DataModel.Items;
using DrasaRia.Global;
using ElraVik.Properties;
using System.Drawing;

namespace ElraVik.MoreForm
{
    public partial class FrmSelectItem : Form
    {
        String strReturnQuery = String.Empty;
        Color unSelectedColor = ColorTranslator.FromHtml("#E0E0E0");
        Color unSelectedColor1 = Color.FromArgb(0, 255, 255, 255);
        Color selectedColor = ColorTranslator.FromHtml("#96c386");
        /// <summary>
        /// Number of tiles in the grid: 4 columns times 5 rows, so 20. BindRightItem uses it as the
        /// upper bound when blanking unused tiles.
        /// </summary>
        public int nRightPageSize;
        public bool isKey = false;
        public int count = 0;
        TableLayoutPanel tabPanelRightContent;
        public List<ItemSkuMaster> ListItem { get; set; }
        public ItemSkuMaster selectedItemSku { get; set; }
        /// <summary>
        /// ShowItemList runs before ListItem is set, so the tiles exist but stay empty until the
        /// Shown handler binds them. lstItemSku may be null, which BindRightItem treats as no
        /// items. Assigning Text here does not raise KeyUp, so no search runs yet.
        /// </summary>
        public FrmSelectItem(List<ItemSkuMaster> lstItemSku, string strQuery)
        {
            InitializeComponent();
            ShowItemList();
            this.txtKeyword.Text = strQuery;
            ListItem = new List<ItemSkuMaster>();
            selectedItemSku = new ItemSkuMaster();
            ListItem = lstItemSku;
        }

        private void btnOk_BtnClick(object sender, EventArgs e)
        {
            // For a form opened with ShowDialog, setting DialogResult closes it and returns OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnNo_BtnClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private int[] ts = new int[2];
        private void FrmSelectItem_Shown(object sender, EventArgs e)
        {
            txtKeyword.Focus();
            // Moves the caret to the end of any preset keyword instead of selecting all of it.
            txtKeyword.Select(txtKeyword.TextLength, 0);
            TextBoxTool.SetWatermark(txtKeyword, "条码/拼音码/名称[Enter]");
            // The keyword argument is ignored, so this only binds the current ListItem.
            searchItemByCateOrCache(String.Empty);
        }

        #region 商品
        private void ShowItemList()
        {
            int col = 4;
            int row = 5;
            tabPanelRightContent = new TableLayoutPanel();
            this.tbpHome.Controls.Add(this.tabPanelRightContent, 0, 2);
            tabPanelRightContent.ColumnCount = col;
            //设置宽度百分比与列数一致，这样就均分了
            for (int i = 1; i <= col; i++)
            {
                // Each column gets 100 / 4 = 25 percent of the width, and each row below gets 100
                // / 5 = 20 percent of the height.
                var width = 100.0f / col;
                tabPanelRightContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
            }
            tabPanelRightContent.Dock = DockStyle.Fill;
            tabPanelRightContent.Location = new Point(4, 106);
            tabPanelRightContent.Name = "tabPanelRightContent";
            tabPanelRightContent.RowCount = row;
            for (int i = 1; i <= row; i++)
            {
                var height = 100.0f / row;
                tabPanelRightContent.RowStyles.Add(new RowStyle(SizeType.Percent, height));
            }
            tabPanelRightContent.Size = new Size(600, 513);
            tabPanelRightContent.TabIndex = 1;

            //添加
            int rightFontSize = 10;
            nRightPageSize = col * row;
            // Tiles are added without a cell, so the panel places them left to right and top to
            // bottom. Controls[i] sits at row i / 4, column i % 4; for example, i = 6 lands in row
            // 1, column 2. BindRightItem relies on this index order.
            for (int k = 0; k < nRightPageSize; k++)
            {
                var ucItem = new UCItem(rightFontSize, "黑体", true, false);
                ucItem.BackColor = Color.FromArgb(224, 224, 224);
                ucItem.Margin = new Padding(2);
                ucItem.Dock = DockStyle.Fill;
                tabPanelRightContent.Controls.Add(ucItem);
            }
        }

        void searchItemByCateOrCache(String strKeyword)
        {
            BindRightItem();
        }
        /// <summary>
        /// 绑定右边的商品
        /// </summary>
        void BindRightItem()
        {
            int rightCount = 0;
            selectedItemSku = new ItemSkuMaster();
            if (ListItem != null)
            {
                // Only the first 20 items get tiles, matching nRightPageSize, while rightCount
                // keeps the full count. With 25 items, the blanking loop below starts at 25 and
                // does nothing.
                List<ItemSkuMaster> rightItemList = ListItem.Take(20).ToList();
                rightCount = ListItem.Count;
                for (int i = 0; (rightItemList != null && i < rightItemList.Count); i++)
                {
                    ItemSkuMaster item = rightItemList[i];
                    // The first item is the default selection, and tile 0 gets the highlighted
                    // image.
                    selectedItemSku = rightItemList[0];
                    if (tabPanelRightContent.Controls[i] is UCItem)
                    {
                        UCItem ucItem = ((UCItem)tabPanelRightContent.Controls[i]);
                        if (ucItem != null)
                        {
                            ucItem.SetDataSource(item, false);
                            ucItem.BackColor = Color.Transparent;
                            // The image is set only when the tile has none, so later rebinds keep
                            // the tile's current image.
                            if (ucItem.BackgroundImage == null)
                            {
                                var picImage = (i == 0) ? ElraVik.Properties.Resources.main_isproduct1 : ElraVik.Properties.Resources.main_product1;
                                ucItem.BackgroundImageLayout = ImageLayout.Stretch;
                                ucItem.BackgroundImage = picImage;
                                ucItem.BackColor = Color.Transparent;
                                ucItem.ForeColor = Color.Black;
                            }
                            // Removing the handler before adding it keeps exactly one subscription
                            // when the grid is rebound after each search.
                            ucItem.Selected -= ucItem_Selected;
                            ucItem.Selected += ucItem_Selected;
                        }
                    }
                }
            }
            // Blanks the tiles past the bound items. With 7 items, tiles 7 to 19 are cleared,
            // their foreground is made transparent and their click handler is removed. A null
            // ListItem leaves rightCount at 0, so all 20 tiles are cleared and selectedItemSku
            // stays an empty ItemSkuMaster.
            for (int i = rightCount; i < nRightPageSize; i++)
            {
                if (tabPanelRightContent.Controls[i] is UCItem)
                {
                    UCItem ucItem = ((UCItem)tabPanelRightContent.Controls[i]);
                    if (ucItem != null)
                    {
                        ucItem.SetDataSource(null, false);
                        ucItem.BackColor = Color.Transparent;
                        ucItem.ForeColor = Color.Transparent;
                        ucItem.Selected -= ucItem_Selected;
                    }
                }
            }
        }
        void ucItem_Selected(object sender, SelectItemEventArgs e)
        {
            this.txtKeyword.Focus();
            if (tabPanelRightContent != null)
            {
                foreach (object control in tabPanelRightContent.Controls)
                {
                    if (control is UCItem)
                    {
                        // Tiles still in the grey colour from ShowItemList, or with the
                        // transparent foreground that BindRightItem gives emptied tiles, are
                        // skipped. Every other tile gets the plain image, which clears the old
                        // highlight.
                        if ((control as UCItem).BackColor != unSelectedColor && (control as UCItem).BackColor != unSelectedColor1 && (control as UCItem).ForeColor != Color.Transparent)
                        {
                            var picImage = Resources.main_product1;
                            (control as UCItem).BackgroundImageLayout = ImageLayout.Stretch;
                            (control as UCItem).BackgroundImage = picImage;
                            (control as UCItem).BackColor = Color.Transparent;
                            (control as UCItem).ForeColor = Color.Black;
                        }
                    }
                }
            }
            UCItem ucItemSelect = (UCItem)sender;
            if (ucItemSelect != null)
            {
                var picImage = Resources.main_isproduct1;
                ucItemSelect.BackgroundImage = picImage;
                ucItemSelect.BackgroundImageLayout = ImageLayout.Stretch;
                ucItemSelect.BackColor = Color.Transparent;
                ucItemSelect.ForeColor = Color.Black;
                selectedItemSku = e.Item;
            }
        }

        public List<ItemSkuMaster> selectItem()
        {
            string strItem = this.txtKeyword.Text.Trim();
            // Code and name must contain the keyword as a case-sensitive substring, while the
            // pinyin code is compared with the keyword upper-cased; "ab" matches a pyCode of
            // "XABC". Null fields count as empty strings. FindAll returns a new list, which is
            // empty when nothing matches.
            var lstData = SysConfig.GetInstance().G_LstItemCache.FindAll(p => (p.itemCode ?? "").Contains(strItem) || (p.itemName ?? "").Contains(strItem) || (p.pyCode ?? "").Contains(strItem.ToUpper()));
            return lstData;
        }
        #endregion

        private void pnlHome_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Draws a 1-pixel #bbbbbb border around the form's client rectangle; the 1-pixel
                // padding of pnlHome keeps that edge clear of child controls. Drawing errors are
                // swallowed.
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid, ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid, ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid, ColorTranslator.FromHtml("#bbbbbb"), 1, ButtonBorderStyle.Solid);
            }
            catch (Exception)
            { }
        }

        private void FrmSelectItem_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter and Escape reach this handler even while the keyword box
            // has focus. Escape closes the form without setting OK.
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_BtnClick(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnNo_BtnClick(null, null);
            }
        }

        private void txtKeyword_KeyUp(object sender, KeyEventArgs e)
        {
            string strItem = (this.txtKeyword.Text).Trim();
            // Blank text leaves the previous list on screen. Otherwise every key release, arrow
            // keys included, reruns the cache search and rebinds the grid.
            if (strItem != "" && !String.IsNullOrEmpty(strItem))
            {
                ListItem = selectItem();
                searchItemByCateOrCache(String.Empty);
            }
        }
    }
}
