using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace TaldaLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors count as equal when they point the same or the opposite way, whatever their length.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            XYZ direction1 = vector1.Normalize();
            XYZ direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(direction2.Negate());
        }

        /// <summary>
        /// Hashes the unit vector's components without their signs, so a vector and its opposite share one hash.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            XYZ direction = vector.Normalize();
            return (Math.Round(Math.Abs(direction.X), 6), Math.Round(Math.Abs(direction.Y), 6), Math.Round(Math.Abs(direction.Z), 6)).GetHashCode();
        }
    }
}
