/*
 * Keeps a list of pairs that link a related Revit element to an inserted element. Callers can add
 * pairs and remove the first pair whose inserted element matches by UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TaldaLia.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {

        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }


        public InsertedElementDataItem AddItem(Element RelatedElement,
            Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            this.AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that a caller may set to null, so the list is recreated
            // before adding.
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }
            this.Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (this.Items != null)
            {
                foreach (InsertedElementDataItem item in this.Items)
                {
                    // Elements are matched by UniqueId, so another Element object for the same
                    // model element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        this.Items.Remove(item);
                        // Returning straight after Remove stops the modified list from being
                        // enumerated again, which would throw. Only the first match is removed.
                        return;
                    }
                }
            }
        }




    }
}
