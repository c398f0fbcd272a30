/*
 * Builds the product picker of the touch sales screen: a row of root category buttons and a 5×5
 * grid of item tiles, both created at run time inside the designer's right-hand table. When the
 * form is first shown, the tile grid is built, the root categories are loaded into buttons, and a
 * click on the first button is simulated. A category click queries that category's items, numbers
 * them from 1 and fills the tiles with the first page. Both lists are paged by filtering on each
 * model's LineNo, so those numbers must be contiguous and start at 1.
 */
using DrasaRia.DataBLL.Items;
using DrasaRia.DataModel.Global;
using DrasaRia.DataModel.Items;
using DrasaRia.Global.ClassPub;
using DrasaRia.Resources;
using ElraVik.UCControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ElraVik.MainForm
{
    public partial class MainTouch : Form
    {
        /// <summary>
        /// Font family passed to every item tile that ShowItemList creates.
        /// </summary>
        public static readonly string G_FontName = "Microsoft JhengHei";

        /// <summary>
        /// 菜单数据源
        /// </summary>
        private List<DrasaRia.DataModel.Items.CategoryMaster> CatItemList { get; set; }
        /// <summary>
        /// 右侧列表数据源
        /// </summary>
        private List<DrasaRia.DataModel.Items.ItemSkuMaster> RightItemList { get; set; }

        /// <summary>
        /// Number of category buttons per page; it also sets the column count of the category row.
        /// </summary>
        private int nCatPageSize = 6;//菜单数据
        private int nRightTTLPage;//属于右侧列表的总页数
        /// <summary>
        /// This starting value is replaced by nColumn * nRow (25) in ShowItemList and again in
        /// searchItemByCateOrCache, before any page is bound.
        /// </summary>
        private int nRightPageSize = 39;//右侧列表页
        private int nRightPageIndex = 1;//右侧列表页
        /// <summary>
        /// Category code of the last clicked category button, kept from its Tag.
        /// </summary>
        private string selectCateCode = "";
        private TableLayoutPanel tabPanelTopMenu;
        private TableLayoutPanel tabPanelRightContent;
        //蓝色菜单
        private Color BlueCateBackColor;
        public MainTouch()
        {
            InitializeComponent();
            BlueCateBackColor = Color.FromArgb(5, 136, 180);
            RightItemList = new List<DrasaRia.DataModel.Items.ItemSkuMaster>();
            CatItemList = new List<DrasaRia.DataModel.Items.CategoryMaster>();
        }

        /// <summary>
        /// 展示顶部菜单列表
        /// </summary>
        private void ShowTopMenuList()
        {
            // Root categories only; their LineNo values come from the data layer and are not
            // renumbered here, so BindTopMenu depends on them being 1-based.
            CatItemList = CategoryBLL.getInstance().GetModelByRoot();

            tabPanelTopMenu = new TableLayoutPanel();
            tabPanelTopMenu.Name = "tabPanelTopMenu";
            tabPanelTopMenu.Dock = DockStyle.Fill;
            tabPanelTopMenu.Padding = new Padding(0);
            tabPanelTopMenu.Margin = new Padding(0);

            // Removes the category row from any earlier call before the new one is added, so
            // repeated calls do not stack panels in cell (0,0).
            tRightTopMeun.Controls.RemoveByKey("tabPanelTopMenu");
            tRightTopMeun.Controls.Add(tabPanelTopMenu, 0, 0);

            tabPanelTopMenu.Controls.Clear();
            tabPanelTopMenu.ColumnCount = nCatPageSize;
            for (int i = 0; i < nCatPageSize; i++)
            {
                // Integer arithmetic: 100 / 6 = 16, then 16 * 10 = 160 per column. Percent styles
                // are shared out in proportion to each other, so the columns still come out equal
                // in width.
                tabPanelTopMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / nCatPageSize * 10));
            }
            tabPanelTopMenu.RowCount = 1;
            tabPanelTopMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            if (CatItemList != null && CatItemList.Count > 0)
            {
                // With six or fewer categories everything fits on page 1, so the paging arrows are
                // hidden.
                if (CatItemList.Count<= nCatPageSize)
                {
                    btnLeftCat.Visible = false;
                    btnRightCat.Visible = false;                 
                }
                else
                {
                    btnLeftCat.Visible = true;
                    btnRightCat.Visible = true;                 
                }

                BindTopMenu(1);//绑定第一页
            }
        }
        /// <summary>
        /// 绑定顶部菜单
        /// </summary>
        /// <param name="nPageIndex">当前页</param>
        private void BindTopMenu(int nPageIndex)
        {
            if (CatItemList == null)
            {
                return;
            }
            // Selects one page by LineNo range: page 1 takes 1–6 and page 2 takes 7–12.
            List<CategoryMaster> itemList = CatItemList.FindAll(p => p.LineNo >= (nPageIndex - 1) * nCatPageSize + 1 && p.LineNo <= nPageIndex * nCatPageSize);
            tabPanelTopMenu.Controls.Clear();
            for (int i = 0; itemList != null && i < itemList.Count; i++)
            {
                CategoryMaster catmaster = itemList[i];
                Button btnItem = new Button();
                // The button keeps the category id in Name and the category code in Tag;
                // btnTopMenu_Click reads the Tag as the search key.
                btnItem.Name = catmaster.id;
                btnItem.Tag = catmaster.cateCode;
                // Labels are cut to the first five characters; a seven-character name shows only
                // its first five.
                if (catmaster.cateName.Length <= 5)
                {
                    btnItem.Text = string.Format("{0}", catmaster.cateName);
                }
                else
                {
                    btnItem.Text = string.Format("{0}", catmaster.cateName.Substring(0, 5));
                }
                btnItem.AutoEllipsis = true;
                btnItem.Margin = new Padding(2);
                btnItem.Margin = new Padding(1, 1, 0, 1);
                btnItem.FlatStyle = FlatStyle.Flat;
                btnItem.FlatAppearance.BorderSize = 0;
                btnItem.ForeColor = Color.White;
                btnItem.Font = new System.Drawing.Font("Microsoft JhengHei", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                btnItem.Dock = DockStyle.Fill;
                btnItem.Click += new EventHandler(btnTopMenu_Click);
                // Added without a cell position, so buttons fill the single row left to right in
                // list order.
                tabPanelTopMenu.Controls.Add(btnItem);
            }
        }
        /// <summary>
        /// 展示右侧商品列表
        /// </summary>
        private void ShowItemList()
        {
            // Fixed 5×5 grid; nRightPageSize becomes 25, one item per tile.
            int nColumn = 5;
            int nRow = 5;

            tabPanelRightContent = new TableLayoutPanel();
            tbpRight.Controls.Add(tabPanelRightContent, 0, 2);
            tabPanelRightContent.ColumnCount = nColumn;
            for (int i = 1; i <= nColumn; i++)
            {
                float sizeValue = 100.0F / nColumn;
                tabPanelRightContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, sizeValue));
            }
            tabPanelRightContent.Dock = DockStyle.Fill;
            tabPanelRightContent.Location = new System.Drawing.Point(4, 106);
            tabPanelRightContent.Name = "tabPanelRightContent";
            tabPanelRightContent.RowCount = nRow;
            for (int i = 1; i <= nRow; i++)
            {
                float sizeValue = 100.0F / nRow;
                tabPanelRightContent.RowStyles.Add(new RowStyle(SizeType.Percent, sizeValue));
            }
            tabPanelRightContent.Size = new System.Drawing.Size(769, 513);
            tabPanelRightContent.TabIndex = 1;

            int fontsize = 10;//显示商品的字体大小
            nRightPageSize = nColumn * nRow;
            // Creates all 25 tiles up front. BindRightItem only fills or clears these tiles by
            // index, so this method must run before any search.
            for (int i = 0; i < nRightPageSize; i++)
            {
                UCControl.UCItem uc = new UCItem(fontsize, G_FontName, true, false);
                uc.BackColor = Color.Red;
                uc.Margin = new Padding(2);
                uc.Dock = DockStyle.Fill;
                tabPanelRightContent.Controls.Add(uc);
            }
        }

        /// <summary>
        /// 查询右侧商品列表
        /// </summary>
        private void searchItemByCateOrCache(bool cacheSearch, string strKeyword)
        {
            if (!cacheSearch)
            {
                // Only a real category query reloads the list; a cache search reuses RightItemList
                // as it is. Items with itemType "S" and items whose isStock is 0 are dropped.
                RightItemList = ItemSkuBLL.GetInstance().GetModelListByCat(strKeyword).FindAll(p => p.itemType != "S" && p.isStock != 0).ToList();
            };
            
            for (int i = 0; RightItemList != null && i < RightItemList.Count; i++)
            {
                // Renumbers items from 1 so the LineNo range filter in BindRightItem matches list
                // positions.
                RightItemList[i].LineNo = i + 1;
            }

            if (RightItemList != null && RightItemList.Count > 0)
            {
                // Rounds up: 26 items with 25 per page gives 2 pages, and exactly 25 items gives 1
                // page.
                nRightTTLPage = (int)Math.Ceiling((double)RightItemList.Count * 1.0 / nRightPageSize);
            }
            else
            {
                nRightTTLPage = 0;
            }
            if (tabPanelTopMenu.Controls != null && tabPanelTopMenu.Controls.Count>0)
            {
                for (int i = 0; i < tabPanelTopMenu.Controls.Count; i++)
                {
                    if (tabPanelTopMenu.Controls[i] is Button)
                    {
                        Button btnItem = (Button)tabPanelTopMenu.Controls[i];
                        // Resets every category button to blue, except those whose background is
                        // the light orange (255, 224, 192).
                        if (btnItem != null && btnItem.BackColor != Color.FromArgb(255, 224, 192))
                        {
                            btnItem.BackColor = BlueCateBackColor;
                        }
                    }
                }
            }
            int nColumn = 5;
            int nRow = 5;
            // Puts the page size back to 25 so the page ranges match the 25 tiles built by
            // ShowItemList.
            nRightPageSize = nColumn * nRow;

            BindRightItem(1);
        }
        /// <summary>
        /// 绑定右侧商品列表(分页)
        /// </summary>
        /// <param name="nPageIndex">当前页</param>
        private void BindRightItem(int nPageIndex)
        {
            int i = 0;
            if (RightItemList != null)
            {
                // Page n covers LineNo (n-1)*25+1 through n*25; for example, page 2 covers 26–50.
                List<DrasaRia.DataModel.Items.ItemSkuMaster> modelList = RightItemList.FindAll(p => p.LineNo >= (nPageIndex - 1) * nRightPageSize + 1 && p.LineNo <= nPageIndex * nRightPageSize);
                if (modelList!=null)
                {
                    i = modelList.Count;
                }
                // Fills tiles in order from index 0. When the loop ends, i equals the number of
                // items on this page, and the clearing loop below starts from there.
                for (i= 0; modelList != null && i < modelList.Count; i++)
                {
                    DrasaRia.DataModel.Items.ItemSkuMaster model = modelList[i];
                    if (tabPanelRightContent.Controls[i] is UCItem)
                    {
                        UCItem ucItem = (UCItem)tabPanelRightContent.Controls[i];
                        if (ucItem!=null)
                        {
                            ucItem.SetDataSource(model, false);//商品信息加载
                        }                        
                    }
                }
            }
            //没有取到部分数据时，清空

            for (int j = i; j < nRightPageSize; j++)
            {
                // Any tile past the last item gets a null data source, which clears the leftovers
                // from a previous, fuller page.
                if (tabPanelRightContent.Controls[j] is UCItem)
                {
                    UCItem ucItem = (UCItem)tabPanelRightContent.Controls[j];
                    ucItem.SetDataSource(null, false);
                }
            }
        }
        /// <summary>
        /// 点击分类
        /// </summary>
        private void btnTopMenu_Click(object sender, EventArgs e)
        {
            // A new category always starts from its first page.
            nRightPageIndex = 1;//重置页码
            Button btnItem = (Button)sender;
            if (btnItem != null)
            {
                string itemid = btnItem.Name;//对应商品的Id
                string strKeyword = string.Empty;
                if (btnItem.Tag != null)
                {
                    strKeyword = btnItem.Tag.ToString();
                    selectCateCode = strKeyword;
                }
                // Passes the category code from the button's Tag as the query key, which reloads
                // RightItemList from the data layer.
                searchItemByCateOrCache(false, strKeyword);
                if (btnItem != null)
                {
                    // Runs after the search has reset all button backgrounds, so the clicked
                    // button keeps its near-white text.
                    btnItem.ForeColor = ColorTranslator.FromHtml("#fbfaf5");
                }
            }
            // Returns focus to the keyword box so scanning or typing can continue right after a
            // category tap.
            txtKeyword.Focus();
        }

        /// <summary>
        /// 默认查询第一个分类
        /// 焦点切换到商品名称/条码
        /// </summary>
        private void ClickFirstTopMenu()
        {
            if (tabPanelTopMenu.Controls != null && tabPanelTopMenu.Controls.Count > 0)
            {
                if (tabPanelTopMenu.Controls[0] is Button)
                {
                    Button btnCat = (Button)tabPanelTopMenu.Controls[0];
                    if (btnCat != null)
                    {
                        // Calls the click handler directly; passing null for the event args is
                        // fine because the handler never reads them.
                        btnTopMenu_Click(btnCat, null);
                    }
                }
            }
        }

        /// <summary>
        /// 主界面事件
        /// 1.数据初始化
        /// 2.光标定位
        /// </summary>
        private void MainTouch_Shown(object sender, EventArgs e)
        {
            //初始化右侧商品列表
            ShowItemList();

            // The category row has to exist before ClickFirstTopMenu runs, because that method
            // reads tabPanelTopMenu.Controls. It also follows ShowItemList, since the simulated
            // click binds items into the tiles that ShowItemList creates.
            ShowTopMenuList();

            //默认查询第一个分类
            ClickFirstTopMenu();
        }
    }
}
