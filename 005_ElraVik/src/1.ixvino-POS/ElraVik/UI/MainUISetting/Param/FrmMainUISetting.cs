using System;
using System.Drawing;
using System.Windows.Forms;
using DrasaRia.Global;
using DrasaRia.TData;
using DrasaRia.TControl;

namespace ElraVik
{
    /// <summary>
    /// 界面设置:主界面背景颜色(SysConfig.BackgroundColor,RGB值"r, g, b")
    /// </summary>
    public class FrmMainUISetting : Form
    {
        /// <summary>
        /// 默认背景颜色
        /// </summary>
        private static readonly Color DefaultColor = Color.FromArgb(96, 70, 141);

        private Panel palColor;
        private TButton btnColor;
        private TButton btnDefault;
        private TButton btnSave;

        public FrmMainUISetting()
        {
            InitializeComponent();
            string[] bc = SysConfig.GetInstance().BackgroundColor.Split(',');
            palColor.BackColor = Color.FromArgb(bc[0].GetInt(), bc[1].GetInt(), bc[2].GetInt());
        }

        private void BtnColorClick(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog { Color = palColor.BackColor, FullOpen = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    palColor.BackColor = dialog.Color;
                }
            }
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            Color color = palColor.BackColor;
            SysConfig.GetInstance().BackgroundColor = color.R + ", " + color.G + ", " + color.B;
            foreach (Form form in Application.OpenForms)
            {
                if (form is FrmEbizMain)
                {
                    form.BackColor = color;
                }
            }
            DrasaRiaMessageBox.ShowMsg("保存成功.", "界面设置");
        }

        private void InitializeComponent()
        {
            TButton Btn(string text, int x, int y, EventHandler click)
            {
                var btn = new TButton { Text = text, Location = new Point(x, y), Size = new Size(160, 42), FlatStyle = FlatStyle.Flat, ForeColor = Color.White, BackColor = DefaultColor, Font = new Font("黑体", 12F, FontStyle.Bold) };
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += click;
                Controls.Add(btn);
                return btn;
            }

            SuspendLayout();
            Font = new Font("微软雅黑", 12F);
            BackColor = Color.White;
            ClientSize = new Size(1000, 620);
            Name = "FrmMainUISetting";
            Text = "界面设置";
            Controls.Add(new Label { Text = "界面设置", AutoSize = true, Location = new Point(20, 12), Font = new Font("微软雅黑", 15.75F, FontStyle.Bold) });
            Controls.Add(new Label { Text = "主界面背景颜色", AutoSize = true, Location = new Point(40, 72) });
            palColor = new Panel { Location = new Point(200, 60), Size = new Size(120, 48), BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(palColor);
            btnColor = Btn("选择颜色", 340, 63, BtnColorClick);
            btnDefault = Btn("恢复默认", 520, 63, (s, e) => palColor.BackColor = DefaultColor);
            btnSave = Btn("保存", 200, 140, BtnSaveClick);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
