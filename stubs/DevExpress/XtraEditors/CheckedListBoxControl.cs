// Stand-in for DevExpress XtraEditors CheckedListBoxControl, built on System.Windows.Forms.CheckedListBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a CheckedListBoxControl, kept in step with the list box showing them.</summary>
    public class CheckedListBoxItemCollection : IEnumerable
    {
        readonly CheckedListBox owner;
        readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();

        internal CheckedListBoxItemCollection(CheckedListBox owner)
        {
            this.owner = owner;
            owner.ItemCheck += (s, e) => items[e.Index].CheckStateSilently = e.NewValue;
        }

        public int Count => items.Count;
        public CheckedListBoxItem this[int index] => items[index];

        public void Add(object value, string description, CheckState checkState, bool enabled)
        {
            var item = new CheckedListBoxItem(value, description, checkState, enabled);
            item.CheckStateChanged += (s, e) => owner.SetItemCheckState(items.IndexOf(item), item.CheckState);
            items.Add(item);
            // Enabled is kept only on the item, so the list box still lets the user check an item
            // whose Enabled is false; DevExpress does not allow that.
            owner.Items.Add(item, checkState);
        }

        public void Clear()
        {
            items.Clear();
            owner.Items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class BaseCheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public BaseCheckedListBoxControl()
        {
            CheckOnClick = true;
            Items = new CheckedListBoxItemCollection(this);
        }

        public new CheckedListBoxItemCollection Items { get; }

        /// <summary>The checked items, in list order.</summary>
        public new CheckedItemCollection CheckedItems => new CheckedItemCollection(base.CheckedItems.Cast<object>().ToList());

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public class CheckedItemCollection : IEnumerable
        {
            readonly List<object> items;

            internal CheckedItemCollection(List<object> items)
            {
                this.items = items;
            }

            public int Count => items.Count;

            public IEnumerator GetEnumerator()
            {
                return items.GetEnumerator();
            }
        }
    }

    public class CheckedListBoxControl : BaseCheckedListBoxControl
    {
    }
}
