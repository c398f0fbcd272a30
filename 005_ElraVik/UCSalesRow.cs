/*
 * Shows one sales line as a row of labels and reports clicks on it. SetDataSource stores the line
 * in salesItem and fills the labels through loadData, and RefreshData runs loadData again on the
 * stored line so later edits to it show up. The constructor sends clicks on the child labels to
 * the row's own Click, whose handler tints the row and raises Selected with the line and the row.
 */
using Drasaria.DataModel.Sales;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.Global;
using DrasaRia.TData;
using DrasaRia.TLog;

namespace ElraVik
{
    public class UCSalesRow : UserControl
    {
        public UCSalesRow()
        {
            // Must run before the loop, because the loop only reaches the labels
            // InitializeComponent has already added to Controls.
            InitializeComponent();
            foreach (Control ctl in this.Controls)
                ctl.Click += new System.EventHandler(this.label_Click);
        }

        public SalesDetailMaster salesItem { get; set; }

        [Browsable(false), Bindable(false)]
        public bool SalesModel { get { return SysConfig.GetInstance().SalesMode; } }

        private void loadData(SalesDetailMaster objSalesDetail)
        {
            // A null line leaves every label as it was.
            if (objSalesDetail == null)
                return;
            lblLineNo.Text = objSalesDetail.lineNo.ToString();
            lblSalesPrice.Text = DataParse.GetDecimal(objSalesDetail.salesPrice, 3).ToString("N3");
            // Quantity is shown to SysConfig's QtyNumber decimal places, while both prices use a
            // fixed 3 places with "N3".
            lblSalesQty.Text = string.Format("{0}", DataParse.GetDecimal(objSalesDetail.salesQty, SysConfig.GetInstance().QtyNumber));
            Log.SaveLogByError(objSalesDetail.ShopSalesAmt + " " + objSalesDetail.retailPrice + " " + objSalesDetail.salesPrice);
            lblSalesAmt.Text = objSalesDetail.ShopSalesAmt.ToString();
            lblItemNameCode.Text = objSalesDetail.FreeGoods ? string.Format("{0}(赠)", objSalesDetail.itemName) : string.Format("{0}", objSalesDetail.itemName);
            lblUnitName.Text = objSalesDetail.unitName;
            lbloriPrice.Text = DataParse.GetDecimal(objSalesDetail.OrSalesPriceExend, 3).ToString("N3");
            lblSpecName.Text = string.Empty;
            // A specification longer than 14 characters is cut to its first 14 after the "规格:"
            // prefix. With no specification the label is cleared and the name label moves from y 6
            // down to y 28, the slot the specification label uses.
            if (objSalesDetail.specification != "" && !string.IsNullOrEmpty(objSalesDetail.specification))
            {
                lblSpecName.Text = objSalesDetail.specification.Length > 14 ? "规格:" + objSalesDetail.specification.Substring(0, 14) : "规格:" + objSalesDetail.specification;
            }
            else
                lblItemNameCode.Location = new Point(28, 28);
        }

        public event SelectSalesItemEventHandler Selected;

        public void SetDataSource(SalesDetailMaster objSalesDetail)
        {
            this.salesItem = objSalesDetail;
            loadData(objSalesDetail);
        }

        public void RefreshData()
        {
            loadData(salesItem);
        }

        public void SetFocus()
        {
            this.BackColor = Color.Red;
        }

        ~UCSalesRow()
        {
        }

        private void label_Click(object sender, EventArgs e)
        {
            // Raising the row's own Click means UCSalesRow_Click also handles clicks that land on
            // a label.
            this.OnClick(e);
        }

        private void UCSalesRow_Click(object sender, EventArgs e)
        {
            // UCSalesRowList.AddSalesItem looks for this same colour when it resets the old
            // highlight, so a row clicked here is restyled on the next add.
            this.BackColor = ColorTranslator.FromHtml("#F5F6FA");
            if (Selected != null)
                Selected(this, new SelectSalesItemEventArgs
                {
                    SalesItem = this.salesItem,
                    UCSalesRow = this
                });

        }


        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSalesQty = new System.Windows.Forms.Label();
            this.lblLineNo = new System.Windows.Forms.Label();
            this.lblItemNameCode = new System.Windows.Forms.Label();
            this.lblSalesPrice = new System.Windows.Forms.Label();
            this.lblSalesAmt = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lbloriPrice = new System.Windows.Forms.Label();
            this.lblSpecName = new System.Windows.Forms.Label();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSalesQty
            // 
            this.lblSalesQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalesQty.AutoSize = true;
            this.lblSalesQty.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesQty.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalesQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSalesQty.Location = new System.Drawing.Point(70, 28);
            this.lblSalesQty.Name = "lblSalesQty";
            this.lblSalesQty.Size = new System.Drawing.Size(36, 18);
            this.lblSalesQty.TabIndex = 4;
            this.lblSalesQty.Text = "数量";
            this.lblSalesQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLineNo
            // 
            this.lblLineNo.AutoSize = true;
            this.lblLineNo.BackColor = System.Drawing.Color.Transparent;
            this.lblLineNo.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLineNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLineNo.Location = new System.Drawing.Point(1, 23);
            this.lblLineNo.Name = "lblLineNo";
            this.lblLineNo.Size = new System.Drawing.Size(16, 18);
            this.lblLineNo.TabIndex = 0;
            this.lblLineNo.Text = "1";
            // 
            // lblItemNameCode
            // 
            this.lblItemNameCode.AutoSize = true;
            this.lblItemNameCode.BackColor = System.Drawing.Color.Transparent;
            this.lblItemNameCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItemNameCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblItemNameCode.Location = new System.Drawing.Point(28, 6);
            this.lblItemNameCode.Name = "lblItemNameCode";
            this.lblItemNameCode.Size = new System.Drawing.Size(128, 16);
            this.lblItemNameCode.TabIndex = 1;
            this.lblItemNameCode.Text = "商品名称(条码) ";
            this.lblItemNameCode.UseMnemonic = false;
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesPrice.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalesPrice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSalesPrice.Location = new System.Drawing.Point(323, 28);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(36, 18);
            this.lblSalesPrice.TabIndex = 3;
            this.lblSalesPrice.Text = "售价";
            this.lblSalesPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSalesAmt
            // 
            this.lblSalesAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalesAmt.AutoSize = true;
            this.lblSalesAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesAmt.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.lblSalesAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSalesAmt.Location = new System.Drawing.Point(428, 28);
            this.lblSalesAmt.Name = "lblSalesAmt";
            this.lblSalesAmt.Size = new System.Drawing.Size(64, 18);
            this.lblSalesAmt.TabIndex = 2;
            this.lblSalesAmt.Text = "销售金额";
            this.lblSalesAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemark.Location = new System.Drawing.Point(27, 50);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(40, 16);
            this.lblRemark.TabIndex = 5;
            this.lblRemark.Text = "备注";
            this.lblRemark.UseMnemonic = false;
            this.lblRemark.Visible = false;
            // 
            // lbloriPrice
            // 
            this.lbloriPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbloriPrice.AutoSize = true;
            this.lbloriPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbloriPrice.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloriPrice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbloriPrice.Location = new System.Drawing.Point(213, 28);
            this.lbloriPrice.Name = "lbloriPrice";
            this.lbloriPrice.Size = new System.Drawing.Size(36, 18);
            this.lbloriPrice.TabIndex = 6;
            this.lbloriPrice.Text = "原价";
            this.lbloriPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSpecName
            // 
            this.lblSpecName.AutoSize = true;
            this.lblSpecName.BackColor = System.Drawing.Color.Transparent;
            this.lblSpecName.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.lblSpecName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSpecName.Location = new System.Drawing.Point(28, 28);
            this.lblSpecName.Name = "lblSpecName";
            this.lblSpecName.Size = new System.Drawing.Size(36, 18);
            this.lblSpecName.TabIndex = 7;
            this.lblSpecName.Text = "规格";
            // 
            // lblUnitName
            // 
            this.lblUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitName.Font = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnitName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUnitName.Location = new System.Drawing.Point(136, 28);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(36, 18);
            this.lblUnitName.TabIndex = 8;
            this.lblUnitName.Text = "单位";
            this.lblUnitName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCSalesRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblUnitName);
            this.Controls.Add(this.lblSpecName);
            this.Controls.Add(this.lbloriPrice);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblItemNameCode);
            this.Controls.Add(this.lblLineNo);
            this.Controls.Add(this.lblSalesPrice);
            this.Controls.Add(this.lblSalesQty);
            this.Controls.Add(this.lblSalesAmt);
            this.Name = "UCSalesRow";
            this.Size = new System.Drawing.Size(523, 70);
            this.Click += new System.EventHandler(this.UCSalesRow_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        /// <summary>
        /// Public so UCSalesRowList can recolour and change the font of each label directly.
        /// </summary>
        public System.Windows.Forms.Label lblItemNameCode;
        public System.Windows.Forms.Label lblSalesPrice;
        public System.Windows.Forms.Label lblSalesAmt;
        public System.Windows.Forms.Label lblRemark;
        public System.Windows.Forms.Label lblLineNo;
        public System.Windows.Forms.Label lblSalesQty;
        public System.Windows.Forms.Label lbloriPrice;
        public Label lblSpecName;
        public Label lblUnitName;
    }
}
