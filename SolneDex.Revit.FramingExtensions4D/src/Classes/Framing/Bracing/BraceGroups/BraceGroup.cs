/*
 * Groups brace items under shared settings and a boundary, and passes document-level beam queries
 * and removals on to each item. Both bulk operations skip a null item list and swallow per-item
 * exceptions, so one failing item neither stops the rest nor reaches the caller. Validity depends
 * only on the boundary and on its elements being present in the given document.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups
{
    public class BraceGroup
    {
        /// <summary>
        /// Starts as an empty list so a default-constructed group iterates safely, but the setter
        /// can still assign null, which the bulk methods check.
        /// </summary>
        public List<BraceGroupItem> Items { get; set; } = new();

        public BraceGroup() { }

        /// <summary>
        /// Items stays empty here, and either argument may be null.
        /// </summary>
        public BraceGroup(BraceGroupSettings settings, BraceGroupBoundary boundary)
        {
            Settings = settings;
            Boundary = boundary;
        }

        public BraceGroupSettings Settings { get; set; }
        public BraceGroupBoundary Boundary { get; set; }

        /// <summary>
        /// Zwraca wszystkie belki elementu.
        /// </summary>
        /// <param name="doc">Document</param>
        public List<FamilyInstance> GetAllBeams(Document doc)
        {
            List<FamilyInstance> beams = new List<FamilyInstance>();
            try
            {
                if (Items != null)
                {
                    foreach (var item in Items)
                    {
                        try
                        {
                            // Beams are appended in item order, and a throwing item adds nothing
                            // while beams from earlier items are kept.
                            beams.AddRange(item.GetAllBeams(doc));
                        }
                        catch{}
                    }
                }
            }
            catch { }
            return beams;
        }

        /// <summary>
        /// Usuwa wszystkie belki elementu.
        /// </summary>
        /// <param name="doc">Document</param>
        public void RemoveAllBeams(Document doc)
        {
            
            try
            {
                if (Items != null)
                {
                    foreach (var item in Items)
                    {
                        try
                        {
                            item.RemoveAllBeams(doc);
                        }
                        catch  { }
                    }
                }
            }
            catch { }
            
        }

        public bool IsValid(Document doc)
        {

            // A null boundary short-circuits to false without querying the document.
            return Boundary != null && Boundary.IsBoundaryElementsPresent(doc);
        }
    }
}
