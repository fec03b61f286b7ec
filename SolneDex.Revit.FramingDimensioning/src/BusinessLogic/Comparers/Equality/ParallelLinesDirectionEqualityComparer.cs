/*
 * Compares Revit lines only by their Direction vectors, passing equality and hashing to a
 * ParallelVectorEqualityComparer, so line position and length never affect the result.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer
        : IEqualityComparer<Line>
    {        
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;        

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// The constructor runs this, so the vector comparer is set before Equals or GetHashCode
        /// are used.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }                

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer
                .Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashes only the direction, matching Equals.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer
                .GetHashCode(line.Direction);
        }
    }
}
