/*
 * Lets hashed collections compare Revit lines, with equality from LineUtils and hashes built from
 * the text of both end points.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SolneDex.Geometry
{
  public class LineComparer : IEqualityComparer<Line>
  {
    public bool Equals(Line? x, Line? y)
    {
      return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode(Line obj)
    {
      try
      {
        return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
      }
      catch
      {
      }
      // Used only when reading either end point throws.
      return obj.GetHashCode();
    }
  }
}
