using System.Collections.Generic;
using TaldaLia.Wpf.Extensions.Base;

namespace TaldaLia.CommonControls.LoadFamilies
{
    /// <summary>
    /// MultiSelectItemsWithColumnCaptions
    /// </summary>
    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        /// <summary>
        /// Call Load ColumnCaption
        /// </summary>
        public string SelectColumnCaption { get; set; }
        /// <summary>
        /// Call Web Load ColumnCaption
        /// </summary>
        public string SelectWebColumnCaption { get; set; }
        /// <summary>
        /// Display ColumnCaption
        /// </summary>
        public string DisplayColumnCaption { get; set; }
        /// <summary>
        /// Items
        /// </summary>
        public List<SelectItemModel<T>> Items
        {
            get => _items;
            // Only replacing the whole list raises a change. Adding or removing items in the List
            // raises nothing.
            set 
            {
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Starts empty, so Items is not null unless null is assigned.
        /// </summary>
        private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();
    }
}
