/*
 * Product tile that shows an item's name, optionally with its code above it, and optionally its
 * suggested price. Clicking the tile raises Selected. SetDataSource rebinds the tile; null makes
 * it an empty tile that ignores clicks. Both labels route their clicks to the same handler as the
 * control, because they cover its surface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.DataModel.Items;

namespace ElraVik.UCControl
{
    /// <summary>
    /// 商品格子：显示商品名称、价格，点击选中商品
    /// </summary>
    public class UCItem : UserControl
    {
        private Label lblItemName;
        private Label lblPrice;
        private readonly bool showPrice;
        private readonly bool showCode;

        /// <summary>
        /// 商品信息
        /// </summary>
        public ItemSkuMaster ItemData { get; private set; }

        public event SelectItemEventHandler Selected;

        /// <param name="fontSize">字体大小</param>
        /// <param name="fontName">字体</param>
        /// <param name="showPrice">显示价格</param>
        /// <param name="showCode">名称前显示商品编码</param>
        public UCItem(int fontSize, string fontName, bool showPrice, bool showCode)
        {
            this.showPrice = showPrice;
            this.showCode = showCode;
            InitializeComponent(fontSize, fontName);
        }

        /// <summary>
        /// 绑定商品，null 为空格子；背景图由调用方设置
        /// </summary>
        public void SetDataSource(ItemSkuMaster item, bool isSelected)
        {
            ItemData = item;
            // Cleared on every rebind; the caller sets the image afterwards.
            BackgroundImage = null;
            // With showCode, code A01 and name Apple show as A01 on the first line and Apple below
            // it.
            lblItemName.Text = item == null ? string.Empty : (showCode ? item.itemCode + Environment.NewLine : string.Empty) + item.itemName;
            lblPrice.Text = item == null || !showPrice ? string.Empty : "￥" + item.suggestPrice.ToString("N2");
            Cursor = item == null ? Cursors.Default : Cursors.Hand;
            // Only a bound, selected tile turns green; all others go back to the default back
            // color.
            if (item != null && isSelected)
                BackColor = ColorTranslator.FromHtml("#96c386");
            else
                ResetBackColor();
        }

        private void UCItem_Click(object sender, EventArgs e)
        {
            // Empty tiles and tiles with no subscriber raise nothing.
            if (ItemData != null && Selected != null)
                Selected(this, new SelectItemEventArgs { Item = ItemData, UCItem = this });
        }

        /// <summary>
        /// The price label's height follows the font size, e.g. 12 gives 12*2+4 = 28 px; the name
        /// label fills the rest.
        /// </summary>
        private void InitializeComponent(int fontSize, string fontName)
        {
            this.lblItemName = new Label();
            this.lblPrice = new Label();
            this.SuspendLayout();
            this.lblItemName.BackColor = Color.Transparent;
            this.lblItemName.Dock = DockStyle.Fill;
            this.lblItemName.Font = new Font(fontName, fontSize);
            this.lblItemName.TextAlign = ContentAlignment.MiddleCenter;
            this.lblItemName.Click += new EventHandler(this.UCItem_Click);
            this.lblPrice.BackColor = Color.Transparent;
            this.lblPrice.Dock = DockStyle.Bottom;
            this.lblPrice.Font = new Font(fontName, fontSize, FontStyle.Bold);
            this.lblPrice.Height = fontSize * 2 + 4;
            this.lblPrice.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPrice.Click += new EventHandler(this.UCItem_Click);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.lblPrice);
            this.Name = "UCItem";
            this.Size = new Size(140, 90);
            this.Click += new EventHandler(this.UCItem_Click);
            this.ResumeLayout(false);
        }
    }
}
