/*
 * Keeps an in-memory list of pairs linking a Revit element to an element inserted with it, adds
 * pairs, and removes the first pair whose inserted element matches by UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TelroZa.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var dataItem = new InsertedElementDataItem
            {
                RelatedElement = RelatedElement,
                InsertedElement = InsertedElement
            };

            AddItem(dataItem);
            return dataItem;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null, so the list is recreated
            // before adding.
            if (Items == null)
                Items = new List<InsertedElementDataItem>();

            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach(var item in Items)
                {
                    // Matching by UniqueId lets a different Element object for the same Revit
                    // element match.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Only the first match is removed, and leaving right after Remove stops
                        // the loop from continuing over the changed list.
                        break;
                    }
                }
            }
        }
    }
}
