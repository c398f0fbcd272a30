/*
 * Shows a fixed-size, always-on-top dialog that is built in code on each call, with a centered
 * message and either an OK button or Yes/No buttons. Both ShowMsg overloads pass on only the first
 * closeSeconds value. A positive value starts a timer once the form is shown, and the timer closes
 * the dialog as OK. In a confirm box every result other than Yes is reported as No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 统一风格的提示框
    /// </summary>
    public static class DrasaRiaMessageBox
    {
        /// <summary>提示信息；closeSeconds[0] 大于 0 时在该秒数后自动关闭</summary>
        public static void ShowMsg(string msg, params int[] closeSeconds)
        {
            // Uses the fixed caption 提示.
            ShowMsg(msg, "提示", closeSeconds);
        }

        /// <summary>带标题的提示信息；closeSeconds[0] 大于 0 时在该秒数后自动关闭</summary>
        public static void ShowMsg(string msg, string caption, params int[] closeSeconds)
        {
            // A null or empty closeSeconds array means the dialog does not close by itself.
            Show(msg, caption, false, closeSeconds != null && closeSeconds.Length > 0 ? closeSeconds[0] : 0);
        }

        /// <summary>确认框，返回 Yes 或 No</summary>
        public static DialogResult ShowConfirmMsg(string msg, string caption)
        {
            return Show(msg, caption, true, 0);
        }

        private static DialogResult Show(string msg, string caption, bool confirm, int closeSeconds)
        {
            using (Form frm = new Form())
            {
                frm.Text = caption;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ShowInTaskbar = false;
                frm.TopMost = true;
                frm.ClientSize = new Size(400, 170);
                frm.BackColor = Color.White;
                Label lbl = new Label { Text = msg, Font = new Font("微软雅黑", 12F), TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };
                FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
                // The panel lays out right to left, so the first button added sits at the right
                // edge. In a confirm box that is No, and it is also the CancelButton, so Esc
                // answers No.
                if (confirm)
                {
                    pnl.Controls.Add(NewButton("否", DialogResult.No));
                    pnl.Controls.Add(NewButton("是", DialogResult.Yes));
                    frm.CancelButton = (Button)pnl.Controls[0];
                }
                else
                {
                    pnl.Controls.Add(NewButton("确定", DialogResult.OK));
                    frm.CancelButton = (Button)pnl.Controls[0];
                }
                // The last button added becomes the Enter default: Yes in a confirm box, OK
                // otherwise.
                frm.AcceptButton = (Button)pnl.Controls[pnl.Controls.Count - 1];
                frm.Controls.Add(lbl);
                frm.Controls.Add(pnl);
                Timer timer = null;
                if (closeSeconds > 0)
                {
                    // For example, closeSeconds 3 gives an interval of 3000 ms. The count starts
                    // on Shown, so it only begins once the dialog is visible.
                    timer = new Timer { Interval = closeSeconds * 1000 };
                    // Setting DialogResult on a modal form closes it, so ShowDialog returns OK.
                    timer.Tick += (s, e) => { timer.Stop(); frm.DialogResult = DialogResult.OK; };
                    frm.Shown += (s, e) => timer.Start();
                }
                DialogResult result = frm.ShowDialog();
                timer?.Dispose();
                // Closing with the title-bar button gives Cancel, which a confirm box turns into
                // No.
                return confirm && result != DialogResult.Yes ? DialogResult.No : result;
            }
        }

        private static Button NewButton(string text, DialogResult result)
        {
            return new Button { Text = text, DialogResult = result, Size = new Size(90, 32), Font = new Font("微软雅黑", 10F) };
        }
    }
}
