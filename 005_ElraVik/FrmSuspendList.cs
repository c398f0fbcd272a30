/*
 * Lists suspended sales from SuspendBLL as UCSuspend cards and shows the selected card's items in
 * the grid. On OK it marks that suspension deleted in a transaction, then returns its items. Load
 * selects the first card automatically, and currentSuspend holds both the highlight and the
 * selection. Enter and Escape map to OK and Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel.Sales;
using DrasaRia.Global;
using DrasaRia.TControl;
using DrasaRia.TData;
using DrasaRia.TLog;
using Drasaria.DataModel.Sales;

namespace ElraVik
{
    /// <summary>
    /// 取单：列出挂起的销售单，取回选中的一单
    /// </summary>
    public class FrmSuspendList : Form
    {
        private Label lblTitle;
        private FlowLayoutPanel flpSuspend;
        private DataGridView dgvDetail;
        private UCButton btnOK;
        private UCButton btnClose;
        /// <summary>
        /// The highlighted card. It stays null only when no suspensions exist, and then OK does
        /// nothing.
        /// </summary>
        private UCSuspend currentSuspend;

        /// <summary>
        /// 取回的销售明细
        /// </summary>
        public List<SalesDetailMaster> lstReturnSalesDetail { get; private set; }

        public FrmSuspendList()
        {
            InitializeComponent();
        }

        private void FrmSuspendList_Load(object sender, EventArgs e)
        {
            foreach (SuspendMaster item in SuspendBLL.GetInstance().GetSuspendList())
            {
                UCSuspend uc = new UCSuspend();
                uc.SetDataSource(item);
                uc.Selected += ucSuspend_Selected;
                flpSuspend.Controls.Add(uc);
            }
            // Selecting the first card fills the grid and enables OK without a click; the handler
            // never reads its event args, so passing null is fine.
            if (flpSuspend.Controls.Count > 0)
                ucSuspend_Selected(flpSuspend.Controls[0], null);
            else
                lblTitle.Text = "取单 (没有挂单)";
        }

        private void ucSuspend_Selected(object sender, SelectSuspendEventArgs e)
        {
            // Resetting the previous card to white keeps exactly one card highlighted.
            if (currentSuspend != null)
                currentSuspend.BackColor = Color.White;
            currentSuspend = (UCSuspend)sender;
            currentSuspend.BackColor = ColorTranslator.FromHtml("#96c386");
            dgvDetail.DataSource = currentSuspend.SalesItemList;
        }

        private void btnOK_BtnClick(object sender, EventArgs e)
        {
            if (currentSuspend == null)
                return;
            SuspendMaster suspend = currentSuspend.SuspendData;
            // The flag is set in memory and then saved through a one-command transaction. On
            // failure it is set back to 0, so the card still matches the store and the cashier can
            // retry.
            suspend.isDelete = 1;
            if (!SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(new List<DBSQLCommand> { SuspendBLL.GetInstance().Update(suspend) }))
            {
                suspend.isDelete = 0;
                DrasaRiaMessageBox.ShowMsg("取单失败,请重试.", "取单");
                return;
            }
            Log.SaveLogByBusiness(string.Format("取单:{0}, 操作人员:{1}", suspend.suspendNo, SysConfig.GetInstance().G_LoginStaff.staffCode));
            // The items come from the card loaded at startup, not from a fresh read.
            lstReturnSalesDetail = currentSuspend.SalesItemList;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmSuspendList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnOK_BtnClick(null, null);
            else if (e.KeyCode == Keys.Escape)
                btnClose_BtnClick(null, null);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.flpSuspend = new FlowLayoutPanel();
            this.dgvDetail = new DataGridView();
            this.btnOK = new UCButton();
            this.btnClose = new UCButton();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(0, 153, 203);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft JhengHei", 14F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Height = 45;
            this.lblTitle.Text = "取单";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.flpSuspend.AutoScroll = true;
            this.flpSuspend.BackColor = Color.FromArgb(240, 240, 240);
            this.flpSuspend.FlowDirection = FlowDirection.TopDown;
            this.flpSuspend.WrapContents = false;
            this.flpSuspend.Location = new Point(10, 55);
            this.flpSuspend.Size = new Size(350, 420);
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AutoGenerateColumns = false;
            this.dgvDetail.BackgroundColor = Color.White;
            this.dgvDetail.Location = new Point(370, 55);
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new Size(420, 420);
            this.dgvDetail.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "itemName", HeaderText = "商品名称", Width = 180 });
            this.dgvDetail.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "salesQty", HeaderText = "数量", Width = 70 });
            this.dgvDetail.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "salesPrice", HeaderText = "单价", Width = 80 });
            this.dgvDetail.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ShopSalesAmt", HeaderText = "金额", Width = 80 });
            this.btnOK.BtnText = "取单(Enter)";
            this.btnOK.FillColor = Color.FromArgb(0, 153, 203);
            this.btnOK.RectColor = Color.FromArgb(0, 153, 203);
            this.btnOK.BtnForeColor = Color.White;
            this.btnOK.Location = new Point(530, 485);
            this.btnOK.Size = new Size(120, 45);
            this.btnOK.BtnClick += new EventHandler(this.btnOK_BtnClick);
            this.btnClose.BtnText = "返回(Esc)";
            this.btnClose.FillColor = Color.FromArgb(153, 153, 153);
            this.btnClose.RectColor = Color.FromArgb(153, 153, 153);
            this.btnClose.BtnForeColor = Color.White;
            this.btnClose.Location = new Point(670, 485);
            this.btnClose.Size = new Size(120, 45);
            this.btnClose.BtnClick += new EventHandler(this.btnClose_BtnClick);
            this.BackColor = Color.White;
            this.ClientSize = new Size(800, 540);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.flpSuspend);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmSuspendList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "取单";
            this.Load += new EventHandler(this.FrmSuspendList_Load);
            this.KeyDown += new KeyEventHandler(this.FrmSuspendList_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
