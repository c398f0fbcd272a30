/*
 * An on-screen keyboard built from a 4-by-11 grid of labels. Each click turns the label text into
 * a SendKeys string, raises the keyboard event with that string, and then sends the keystroke to
 * the focused control. The order matters because handlers use the event to move focus back to the
 * input box before the keystroke arrives. The caps key only flips the case of the single-letter
 * labels and sends nothing. The current case is therefore held both in the label texts and in
 * _CapsLock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 屏幕键盘：点击按键先触发 keyboard 事件（调用方据此把焦点交回输入框），再把按键送到焦点控件
    /// </summary>
    public class UCkeyboard : UserControl
    {
        /// <summary>
        /// Key layout, one array per grid row. Every row must have as many keys as row 0 (11),
        /// because the column count and the column widths come from row 0 alone. The Chinese labels
        /// are the backspace, enter, caps and space keys, and KeyClick translates them.
        /// </summary>
        private static readonly string[][] KeyRows =
        {
            new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "退格" },
            new[] { "q", "w", "e", "r", "t", "y", "u", "i", "o", "p", "-" },
            new[] { "a", "s", "d", "f", "g", "h", "j", "k", "l", "@", "回车" },
            new[] { "大写", "z", "x", "c", "v", "b", "n", "m", ".", "_", "空格" }
        };
        private readonly TableLayoutPanel panel;
        /// <summary>
        /// True while the letter keys show upper case; the caps key toggles it.
        /// </summary>
        private bool _CapsLock;

        /// <summary>按键事件参数</summary>
        public class KeyboardEventHandlears : EventArgs
        {
            public KeyboardEventHandlears(string keyValue)
            {
                KeyValue = keyValue;
            }

            /// <summary>按下的键（SendKeys 格式，如 "a"、"{BACKSPACE}"）</summary>
            public string KeyValue { get; }
        }

        /// <summary>按键</summary>
        public event EventHandler<KeyboardEventHandlears> keyboard;

        public UCkeyboard()
        {
            Size = new Size(1024, 295);
            panel = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = KeyRows.Length, ColumnCount = KeyRows[0].Length, Padding = new Padding(4) };
            // Rows and columns get equal percentage sizes: 4 rows at 25% each and 11 columns at
            // about 9.09% each.
            for (int r = 0; r < KeyRows.Length; r++)
                panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / KeyRows.Length));
            for (int c = 0; c < KeyRows[0].Length; c++)
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / KeyRows[0].Length));
            for (int r = 0; r < KeyRows.Length; r++)
            {
                for (int c = 0; c < KeyRows[r].Length; c++)
                {
                    // 按键用 Label，点击时不抢走输入框的焦点
                    Label key = new Label
                    {
                        Text = KeyRows[r][c], Dock = DockStyle.Fill, Margin = new Padding(3), BackColor = Color.White,
                        TextAlign = ContentAlignment.MiddleCenter, Font = new Font("微软雅黑", 16F), Cursor = Cursors.Hand
                    };
                    key.Click += KeyClick;
                    panel.Controls.Add(key, c, r);
                }
            }
            Controls.Add(panel);
        }

        private void KeyClick(object sender, EventArgs e)
        {
            Label key = (Label)sender;
            string value;
            // The label text is mapped to what SendKeys expects. Letter keys carry their current
            // case in Text, so after caps is turned on the default branch sends "A" rather than
            // "a".
            switch (key.Text)
            {
                case "退格": value = "{BACKSPACE}"; break;
                case "回车": value = "{ENTER}"; break;
                case "空格": value = " "; break;
                case "大写":
                    // Every one-character letter label is rewritten. Digits and symbols such as
                    // "@" fail IsLetter, and the multi-character special keys fail the length
                    // test, so those labels stay as they are. The early return means the caps key
                    // raises no event and sends no key.
                    _CapsLock = !_CapsLock;
                    foreach (Control c in panel.Controls)
                        if (c.Text.Length == 1 && char.IsLetter(c.Text[0]))
                            c.Text = _CapsLock ? c.Text.ToUpper() : c.Text.ToLower();
                    return;
                default: value = key.Text; break;
            }
            // The event is raised before SendKeys so a handler can refocus the target input first.
            // SendKeys.Send then sends the keystroke to the active application, where the focused
            // control receives it.
            keyboard?.Invoke(this, new KeyboardEventHandlears(value));
            SendKeys.Send(value);
        }
    }
}
