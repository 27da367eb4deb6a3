/*
 * Bundles a Windows Forms list view item with its current and default positions and a checked
 * flag, so rows can be reordered and then restored.
 */
using System.Windows.Controls;

namespace TaldaLia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        // Fields
        public System.Windows.Forms.ListViewItem clone;

        public int currentIndex;

        /// <summary>
        /// The ordering key used by ListViewItemSorterForDefaultIndexes.
        /// </summary>
        public int defaultIndex;

        public bool check;

        // Constructors
        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
