using System.ComponentModel;

namespace TaldaLia.CommonControls.LoadFamilies
{
    /// <summary>
    /// Wraps an item with two load choices, local and web, of which at most one is true.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {
        #region Properties
        private T _item;
        private bool _isSelectedLoad;
        private bool _isSelectedWebLoad;

        public bool IsSelectedLoad
        {
            get => _isSelectedLoad;
            set
            {
                // Setting one flag true clears the other. Setting it false leaves the other flag
                // unchanged.
                if (value)
                {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                    _isSelectedLoad = value;
                // Either setter can change both flags, so both are always reported.
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");
            }
        }

        public bool IsSelectedWebLoad
        {
            get => _isSelectedWebLoad;
            set
            {
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
                }
                else
                    _isSelectedWebLoad = value;
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");
            }
        }

        public T Item { get => _item; set { _item = value; } }
        #endregion

        public SelectItemModel() { }

        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {
            // Order matters: with (item, true, true) the web flag is set last and wins, giving
            // Load = false, WebLoad = true.
            IsSelectedLoad = isSelectedLoad;
            IsSelectedWebLoad = isSelectedWebLoad;
            Item = item;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
