/*
 * Wraps a list in a BindingList that supports sorting, so a bound grid can sort when a column
 * header is clicked. The grid's sort request reaches ApplySortCore, which reorders the underlying
 * Items and then raises a single Reset so that bound controls redraw. DefaultSortItem applies the
 * same ascending sort by property name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DrasaRia.TControl
{
    /// <summary>
    /// 可排序的绑定集合（点击表格列头排序）
    /// </summary>
    public class BindingCollection<T> : BindingList<T>
    {
        private bool _IsSorted;
        private PropertyDescriptor _SortProperty;
        private ListSortDirection _SortDirection;
        private string _DefaultSortItem;

        public BindingCollection(IList<T> list) : base(list)
        {
        }

        /// <summary>默认排序字段：设置后按该属性升序排列</summary>
        public string DefaultSortItem
        {
            get { return _DefaultSortItem; }
            set
            {
                _DefaultSortItem = value;
                // The property lookup ignores case. An empty or unknown name is stored but leaves
                // the order unchanged.
                PropertyDescriptor pd = string.IsNullOrEmpty(value) ? null : TypeDescriptor.GetProperties(typeof(T)).Find(value, true);
                if (pd != null)
                    ApplySortCore(pd, ListSortDirection.Ascending);
            }
        }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _IsSorted;
        protected override PropertyDescriptor SortPropertyCore => _SortProperty;
        protected override ListSortDirection SortDirectionCore => _SortDirection;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // The sorted copy is built first because Items is cleared before the new order is
            // written back.
            List<T> items = Items.ToList();
            items = direction == ListSortDirection.Ascending
                ? items.OrderBy(p => prop.GetValue(p)).ToList()
                : items.OrderByDescending(p => prop.GetValue(p)).ToList();
            // Writing through Items does not raise one BindingList change event per item; the
            // single Reset below tells bound controls about the whole change.
            Items.Clear();
            foreach (T item in items)
                Items.Add(item);
            _SortProperty = prop;
            _SortDirection = direction;
            _IsSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only the sort flag and sort property are reset; the items keep the order of the last
        /// sort.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _IsSorted = false;
            _SortProperty = null;
        }
    }
}
