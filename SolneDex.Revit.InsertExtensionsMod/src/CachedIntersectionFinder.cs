/*
 * Caches the results of the two element searches inherited from IntersectionsFinder. Each base
 * search runs once per instance, and every later call returns that first result as a list.
 */
using SolneDex.Revit.InsertExtensions.Model;
using SolneDex.Revit.InsertExtensions.Model.Base;
using SolneDex.Revit.InsertExtensions.Searching.ElementSearchers;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System;
using System.Linq;
using SolneDex.Revit.UnitUtilities;

namespace SolneDex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// The first call to GetIntesectingElements fills this, so the line, planes and directions
        /// passed on later calls have no effect.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList runs the base query right away, so a lazy sequence is not evaluated again
                // each time a caller enumerates it.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // The light search takes no arguments, so its cached list always matches what a
                // fresh call would request.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
