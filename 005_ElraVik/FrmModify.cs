/*
 * Numeric-entry dialog that changes a quantity, a price or a gift quantity, chosen by modifyType.
 * The text box starts with the absolute old value and can be edited with the keyboard or the
 * on-screen keypad. On OK the input is checked by type, and ReturnValue is set only before closing
 * with DialogResult.OK. Because KeyPreview is on, Enter and Escape reach the form and act as OK
 * and Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.TControl;

namespace ElraVik
{
    /// <summary>
    /// 数值输入：改数量("Q")、改单价("P")、赠送数量("Z")
    /// </summary>
    public class FrmModify : Form
    {
        private Label lblTitle;
        private Label lblOld;
        private TextBox txtValue;
        private TableLayoutPanel tblKeys;
        private UCButton btnOK;
        private UCButton btnClose;
        private readonly decimal oldValue;
        private readonly string modifyType;

        /// <summary>
        /// 输入的值
        /// </summary>
        public decimal ReturnValue { get; private set; }

        /// <param name="title">标题</param>
        /// <param name="value">原值</param>
        /// <param name="modifyType">Q 数量, P 单价, Z 赠送数量</param>
        public FrmModify(string title, decimal value, string modifyType)
        {
            // The sign is dropped, so an old value of -3 shows as 3, and the gift limit also
            // compares against 3.
            this.oldValue = Math.Abs(value);
            this.modifyType = modifyType;
            InitializeComponent();
            lblTitle.Text = title;
            // "0.###" trims trailing zeros: 2.500 shows as "2.5" and 12 as "12".
            lblOld.Text = (modifyType == "P" ? "原单价:" : modifyType == "Z" ? "可赠送数量:" : "原数量:") + oldValue.ToString("0.###");
            txtValue.Text = oldValue.ToString("0.###");
        }

        private void FrmModify_Shown(object sender, EventArgs e)
        {
            txtValue.Focus();
            // Selecting everything lets the first typed digit replace the old value.
            txtValue.SelectAll();
        }

        private void Key_Click(object sender, EventArgs e)
        {
            // Each keypad button's text is the character it inserts, except "←", which acts as
            // backspace.
            string key = ((Button)sender).Text;
            if (key == "←")
            {
                // With a selection only the selected part is deleted; otherwise the last character
                // goes, wherever the caret is.
                if (txtValue.SelectionLength > 0)
                    txtValue.SelectedText = string.Empty;
                else if (txtValue.TextLength > 0)
                    txtValue.Text = txtValue.Text.Substring(0, txtValue.TextLength - 1);
            }
            else
                txtValue.SelectedText = key;
            // Focus returns to the text box and the caret moves to the end, so the next keypad
            // press appends.
            txtValue.Focus();
            txtValue.SelectionStart = txtValue.TextLength;
        }

        private void btnOK_BtnClick(object sender, EventArgs e)
        {
            decimal value;
            // Rejects text that does not parse and negative numbers. Zero is then allowed only for
            // price ("P").
            if (!decimal.TryParse(txtValue.Text.Trim(), out value) || value < 0)
            {
                DrasaRiaMessageBox.ShowMsg("请输入正确的数值.", lblTitle.Text);
            }
            else if (modifyType != "P" && value == 0)
            {
                DrasaRiaMessageBox.ShowMsg("数量必须大于零.", lblTitle.Text);
            }
            else if (modifyType == "Z" && value > oldValue)
            {
                // For a gift, the value may not exceed the old quantity: with 5, entering 6 is
                // refused and 5 is accepted.
                DrasaRiaMessageBox.ShowMsg("赠送数量不能大于销售数量.", lblTitle.Text);
            }
            else
            {
                ReturnValue = value;
                DialogResult = DialogResult.OK;
                return;
            }
            // Reached only after a rejection; reselecting lets the cashier retype straight over
            // the bad value.
            txtValue.Focus();
            txtValue.SelectAll();
        }

        private void btnClose_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmModify_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnOK_BtnClick(null, null);
            else if (e.KeyCode == Keys.Escape)
                btnClose_BtnClick(null, null);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblOld = new Label();
            this.txtValue = new TextBox();
            this.tblKeys = new TableLayoutPanel();
            this.btnOK = new UCButton();
            this.btnClose = new UCButton();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.FromArgb(0, 153, 203);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Microsoft JhengHei", 14F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Height = 45;
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblOld.Font = new Font("Microsoft JhengHei", 12F);
            this.lblOld.Location = new Point(20, 55);
            this.lblOld.Size = new Size(320, 28);
            this.txtValue.Font = new Font("Microsoft JhengHei", 20F);
            this.txtValue.Location = new Point(20, 88);
            this.txtValue.MaxLength = 12;
            this.txtValue.Size = new Size(320, 42);
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            this.tblKeys.ColumnCount = 3;
            this.tblKeys.RowCount = 4;
            this.tblKeys.Location = new Point(20, 140);
            this.tblKeys.Size = new Size(320, 240);
            for (int i = 0; i < 3; i++)
                this.tblKeys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            for (int i = 0; i < 4; i++)
                this.tblKeys.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            foreach (string key in new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "←" })
            {
                TButton btnKey = new TButton();
                btnKey.Dock = DockStyle.Fill;
                btnKey.FlatStyle = FlatStyle.Flat;
                btnKey.Font = new Font("Microsoft JhengHei", 16F);
                btnKey.TabStop = false;
                btnKey.Text = key;
                btnKey.Click += new EventHandler(this.Key_Click);
                this.tblKeys.Controls.Add(btnKey);
            }
            this.btnOK.BtnText = "确定";
            this.btnOK.FillColor = Color.FromArgb(0, 153, 203);
            this.btnOK.RectColor = Color.FromArgb(0, 153, 203);
            this.btnOK.BtnForeColor = Color.White;
            this.btnOK.Location = new Point(20, 395);
            this.btnOK.Size = new Size(150, 45);
            this.btnOK.BtnClick += new EventHandler(this.btnOK_BtnClick);
            this.btnClose.BtnText = "取消";
            this.btnClose.FillColor = Color.FromArgb(153, 153, 153);
            this.btnClose.RectColor = Color.FromArgb(153, 153, 153);
            this.btnClose.BtnForeColor = Color.White;
            this.btnClose.Location = new Point(190, 395);
            this.btnClose.Size = new Size(150, 45);
            this.btnClose.BtnClick += new EventHandler(this.btnClose_BtnClick);
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 455);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tblKeys);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmModify";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.FrmModify_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmModify_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
