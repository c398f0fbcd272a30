/*
 * A DataGridView whose CustomFormats string sets a fixed-point number format for each column by
 * its index. The format is applied when the string changes and whenever a column is added.
 * CustomGridColumns replaces all columns with a preset array.
 */
using System.Windows.Forms;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 数据表格：可按列指定数字格式，可预设列
    /// </summary>
    public class TDataGridView : DataGridView
    {
        private string _CustomFormats;
        private DataGridViewColumn[] _CustomGridColumns;

        /// <summary>
        /// 各列格式，每列一个字符：数字 n 表示保留 n 位小数，其它字符表示不格式化
        /// </summary>
        public string CustomFormats
        {
            get { return _CustomFormats; }
            set
            {
                _CustomFormats = value;
                foreach (DataGridViewColumn column in Columns)
                    ApplyFormat(column);
            }
        }

        /// <summary>预设列：设置后替换表格的列</summary>
        public DataGridViewColumn[] CustomGridColumns
        {
            get { return _CustomGridColumns; }
            set
            {
                _CustomGridColumns = value;
                // A null value is stored but the current columns are kept.
                if (value == null) return;
                Columns.Clear();
                Columns.AddRange(value);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            ApplyFormat(e.Column);
        }

        private void ApplyFormat(DataGridViewColumn column)
        {
            // With CustomFormats "x2", column 0 is left alone and column 1 gets the format F2.
            // Columns beyond the string's end are not touched, and a non-digit does not clear a
            // format set earlier.
            if (_CustomFormats != null && column.Index < _CustomFormats.Length && char.IsDigit(_CustomFormats[column.Index]))
                column.DefaultCellStyle.Format = "F" + _CustomFormats[column.Index];
        }
    }
}
