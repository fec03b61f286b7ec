/*
 * Stores pairings of a Revit element with an element inserted for it, added as new or prebuilt
 * items and removed by the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;


namespace SolneDex.ElementExtentions.StorageClasses
{
   public class InsertedElementData
   {
      public List<InsertedElementDataItem> Items;

      public InsertedElementData()
      {
         Items = [];
      }

      public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
      {
         InsertedElementDataItem item = new();
         item.RelatedElement = RelatedElement;
         item.InsertedElement = InsertedElement;

         AddItem(item);

         return item;
      }

      public void AddItem(InsertedElementDataItem item)
      {
         // Items is a public field that may have been set to null, so it is recreated first.
         Items ??= [];
         Items.Add(item);
      }

      public void Delete(Element Inserted)
      {
         if (Items != null)
         {
            foreach (InsertedElementDataItem item in Items)
            {
               if (item.InsertedElement.UniqueId == Inserted.UniqueId)
               {
                  Items.Remove(item);
                  // Returning right after Remove stops the loop over a list that just changed, so
                  // only the first match is removed.
                  return;
               }
            }
         }
      }

   }
}
