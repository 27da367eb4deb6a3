namespace TaldaLia.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Orders by original position only; a null entry throws.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
