/*
 * A drop-down multi-select. A clickable label with an arrow shows the texts of the checked items,
 * and clicking either part opens a CheckedListBox placed on the host form just below this control.
 * Setting DataSource, DisplayMember or ValueMember rebuilds the list items from the data, which
 * leaves every item unchecked. Each item keeps its display text and its value, and
 * GetSelectItemValue joins the values of the checked items. The list hides when it loses focus or
 * on a second click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 下拉复选列表：绑定 DataSource，按 DisplayMember 显示、按 ValueMember 取值，可勾选多项
    /// </summary>
    public class UcComCheckBoxList : UserControl
    {
        #region 字段
        private readonly Label lblText;
        private readonly CheckedListBox clbItems;
        private object _DataSource;
        private string _DisplayMember = string.Empty;
        private string _ValueMember = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// Each setter rebuilds the items at once, so binding all three properties rebuilds three
        /// times; only the last rebuild matters.
        /// </summary>
        public object DataSource { get { return _DataSource; } set { _DataSource = value; BindItems(); } }
        public string DisplayMember { get { return _DisplayMember; } set { _DisplayMember = value ?? string.Empty; BindItems(); } }
        public string ValueMember { get { return _ValueMember; } set { _ValueMember = value ?? string.Empty; BindItems(); } }
        #endregion

        public UcComCheckBoxList()
        {
            BackColor = Color.White;
            Size = new Size(157, 23);
            lblText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, Cursor = Cursors.Hand };
            Label lblArrow = new Label { Dock = DockStyle.Right, Width = 18, Text = "▼", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            lblText.Click += (s, e) => ShowDropDown();
            lblArrow.Click += (s, e) => ShowDropDown();
            Controls.Add(lblText);
            Controls.Add(lblArrow);
            // The list is not added to this control's Controls. ShowDropDown parents it to the
            // form instead, so it can reach beyond this control's 23-pixel height.
            clbItems = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false, Visible = false };
            // ItemCheck fires before the new state is stored, so the index and its new state are
            // passed in rather than read back from the list.
            clbItems.ItemCheck += (s, e) => ShowSelectText(e.Index, e.NewValue == CheckState.Checked);
            clbItems.Leave += (s, e) => clbItems.Visible = false;
        }

        #region 方法
        /// <summary>
        /// 已勾选项的值，以逗号分隔
        /// </summary>
        public string GetSelectItemValue()
        {
            // Values are converted with Convert.ToString, and a null value gives an empty string.
            // Two checked items with values 3 and null therefore give "3,".
            return string.Join(",", clbItems.CheckedItems.Cast<ListItem>().Select(p => Convert.ToString(p.Value)));
        }

        private void BindItems()
        {
            clbItems.Items.Clear();
            // A null or non-enumerable DataSource leaves the list empty, and the label text is
            // then cleared.
            IEnumerable list = _DataSource as IEnumerable;
            if (list != null)
            {
                // Each item takes its text and value from the named properties. An empty or
                // unknown member name makes GetMember return the whole object, so the object's
                // ToString becomes the text.
                foreach (object obj in list)
                    clbItems.Items.Add(new ListItem(Convert.ToString(GetMember(obj, _DisplayMember)), GetMember(obj, _ValueMember)));
            }
            ShowSelectText(-1, false);
        }

        private static object GetMember(object obj, string member)
        {
            // Find is called with ignoreCase true, so "name" matches a property called Name.
            // TypeDescriptor also reports descriptors that a type supplies itself, such as the
            // columns of a DataRowView.
            PropertyDescriptor pd = string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(obj).Find(member, true);
            return pd == null ? obj : pd.GetValue(obj);
        }

        /// <summary>显示已勾选项的文字（index 为正在改变勾选状态的项）</summary>
        private void ShowSelectText(int index, bool check)
        {
            List<string> texts = new List<string>();
            for (int i = 0; i < clbItems.Items.Count; i++)
            {
                // For the item being changed, the new state overrides GetItemChecked, which still
                // holds the old state. Index -1 matches no item, so every stored state is read as
                // it is.
                if (i == index ? check : clbItems.GetItemChecked(i))
                    texts.Add(clbItems.Items[i].ToString());
            }
            lblText.Text = string.Join(",", texts);
        }

        /// <summary>在所在窗体上、本控件下方展开（再次点击收起）勾选列表</summary>
        private void ShowDropDown()
        {
            Form form = FindForm();
            // A click while the list is open closes it. With no host form there is nowhere to
            // place the list, so it stays hidden.
            if (form == null || clbItems.Visible)
            {
                clbItems.Visible = false;
                return;
            }
            clbItems.Font = Font;
            clbItems.Parent = form;
            // This control's bottom-left corner is converted to form coordinates. The height is
            // one row per item plus 4 for the border, at least one row and at most 300 pixels. For
            // example, 5 items of height 16 give 5 × 16 + 4 = 84.
            clbItems.Bounds = new Rectangle(form.PointToClient(PointToScreen(new Point(0, Height))),
                new Size(Width, Math.Min(Math.Max(clbItems.Items.Count, 1) * clbItems.ItemHeight + 4, 300)));
            clbItems.Visible = true;
            clbItems.BringToFront();
            // The list needs focus so that its Leave handler can hide it once the user moves
            // elsewhere.
            clbItems.Focus();
        }
        #endregion

        private class ListItem
        {
            public ListItem(string text, object value)
            {
                Text = text;
                Value = value;
            }

            public string Text { get; }
            public object Value { get; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
