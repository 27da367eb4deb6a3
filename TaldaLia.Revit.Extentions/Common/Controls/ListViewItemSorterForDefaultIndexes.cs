/*
 * Orders ListViewFieldsOrderListClass entries by ascending defaultIndex, so defaults 2, 0, 1 sort
 * to 0, 1, 2.
 */
namespace TaldaLia.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass entry1, ListViewFieldsOrderListClass entry2)
        {
            return entry1.defaultIndex.CompareTo(entry2.defaultIndex);
        }
    }
}
