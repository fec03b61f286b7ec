using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System;

namespace SolneDex.MepUtils
{
    /// <summary>
    /// Utility functions dealing with Elbow FamilyInstance
    /// </summary>
    public class ElbowUtils 
    {
        /// <summary>
        /// To verify if a FamilyInstance is an MEP Elbow.
        /// </summary>
        /// <param name="fi">The FamilyInstance that could be and Elbow</param>
        /// <returns>True is the FamilyInstance is an MEP Elbow</returns>
        public static bool IsElbow(FamilyInstance fi)
        {
            // Any exception while reading the instance or its MEP model falls through to false, so
            // callers get "not an elbow" rather than an error.
            try
            {
                if (fi is not null)
                {
                    // MEPModel is a MechanicalFitting only for fittings; other instances yield
                    // null here.
                    MechanicalFitting? mf = fi.MEPModel as MechanicalFitting;
                    if (mf is not null && mf.PartType == PartType.Elbow)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {

            }
            // Reached for null input, non-fittings and fittings of any other part type.
            return false;
        }
    }
}
