/*
 * Shows one button per supplied payment method and returns the one clicked. Each button carries
 * its PaymentMaster in Tag, so the shared click handler reads the choice back from the sender and
 * closes with OK. The return button or Escape closes with Cancel and leaves SelectPayment null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.DataModel.Pays;
using DrasaRia.TControl;

namespace ElraVik
{
    /// <summary>
    /// 更多支付：列出全部可用支付方式，选择一种
    /// </summary>
    public class FrmMorePay : Form
    {
        private Label lblTitle;
        private FlowLayoutPanel flpPayment;
        private UCButton btnClose;

        /// <summary>
        /// 选中的支付方式
        /// </summary>
        public PaymentMaster SelectPayment { get; private set; }

        public FrmMorePay(List<PaymentMaster> lstPayment)
        {
            InitializeComponent();
            // Buttons appear in list order, and the panel scrolls when they overflow. An empty
            // list leaves only the return button.
            foreach (PaymentMaster payment in lstPayment)
            {
                TButton btnPay = new TButton();
                btnPay.BackColor = Color.White;
                btnPay.FlatStyle = FlatStyle.Flat;
                btnPay.Font = new Font("Microsoft JhengHei", 12F);
                btnPay.Margin = new Padding(6);
                btnPay.Name = payment.id;
                btnPay.Size = new Size(140, 60);
                btnPay.Tag = payment;
                btnPay.Text = payment.payName;
                btnPay.UseVisualStyleBackColor = false;
                btnPay.Click += new EventHandler(this.btnPay_Click);
                flpPayment.Controls.Add(btnPay);
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            // The cast relies on every button in the panel having been built in the constructor
            // with a PaymentMaster Tag.
            SelectPayment = (PaymentMaster)((Control)sender).Tag;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmMorePay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnClose_BtnClick(null, null);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.flpPayment = new FlowLayoutPanel();
            this.btnClose = new UCButton();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(0, 153, 203);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft JhengHei", 14F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Height = 45;
            this.lblTitle.Text = "更多支付";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.flpPayment.AutoScroll = true;
            this.flpPayment.Location = new Point(10, 55);
            this.flpPayment.Size = new Size(480, 230);
            this.btnClose.BtnText = "返回(Esc)";
            this.btnClose.FillColor = Color.FromArgb(153, 153, 153);
            this.btnClose.RectColor = Color.FromArgb(153, 153, 153);
            this.btnClose.BtnForeColor = Color.White;
            this.btnClose.Location = new Point(370, 295);
            this.btnClose.Size = new Size(120, 45);
            this.btnClose.BtnClick += new EventHandler(this.btnClose_BtnClick);
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 350);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flpPayment);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmMorePay";
            this.Text = "更多支付";
            this.KeyDown += new KeyEventHandler(this.FrmMorePay_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
