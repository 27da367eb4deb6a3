// Stand-in for Autodesk Revit's geometry types (XYZ, Curve, Line, Transform, Plane, intersection results), with real vector maths.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        internal const double Tolerance = 1.0e-9;

        public static readonly XYZ Zero = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public static XYZ operator +(XYZ left, XYZ right) => new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);

        public static XYZ operator -(XYZ left, XYZ right) => new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);

        public static XYZ operator *(XYZ left, double value) => new XYZ(left.X * value, left.Y * value, left.Z * value);

        public XYZ Negate() => this * -1;

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;

        public XYZ CrossProduct(XYZ source) => new XYZ(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this * (1 / GetLength());

        public bool IsAlmostEqualTo(XYZ source) => (this - source).GetLength() <= Tolerance;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);

        public abstract Curve CreateTransformed(Transform transform);

        /// <summary>
        /// Overlap with the one common point in the results, or Disjoint (parallel curves are taken as disjoint).
        /// </summary>
        public abstract SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        public XYZ Direction => (_end - _start).Normalize();

        public override XYZ GetEndPoint(int index) => index == 0 ? _start : index == 1 ? _end : throw new ArgumentOutOfRangeException(nameof(index));

        public override Curve CreateTransformed(Transform transform) => new Line(transform.OfPoint(_start), transform.OfPoint(_end));

        public override SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = null;
            var other = (Line)curve;
            XYZ thisVector = _end - _start;
            XYZ otherVector = other._end - other._start;
            if (thisVector.CrossProduct(otherVector).GetLength() <= XYZ.Tolerance)
            {
                return SetComparisonResult.Disjoint;
            }

            XYZ offset = _start - other._start;
            double a = thisVector.DotProduct(thisVector), b = thisVector.DotProduct(otherVector), e = otherVector.DotProduct(otherVector);
            double c = thisVector.DotProduct(offset), f = otherVector.DotProduct(offset);
            double denominator = a * e - b * b;
            // Closest points of the two unbounded lines, kept within the segments; they coincide only where the segments meet.
            XYZ thisPoint = _start + thisVector * Math.Max(0, Math.Min(1, (b * f - c * e) / denominator));
            XYZ otherPoint = other._start + otherVector * Math.Max(0, Math.Min(1, (a * f - b * c) / denominator));
            if (!thisPoint.IsAlmostEqualTo(otherPoint))
            {
                return SetComparisonResult.Disjoint;
            }

            resultArray = new IntersectionResultArray(new IntersectionResult(thisPoint));
            return SetComparisonResult.Overlap;
        }
    }

    public enum SetComparisonResult
    {
        Disjoint = 4,
        Overlap = 8
    }

    public class IntersectionResult
    {
        internal IntersectionResult(XYZ point)
        {
            XYZPoint = point;
        }

        public XYZ XYZPoint { get; }
    }

    public class IntersectionResultArray
    {
        private readonly List<IntersectionResult> _results;

        internal IntersectionResultArray(params IntersectionResult[] results)
        {
            _results = new List<IntersectionResult>(results);
        }

        public IntersectionResult get_Item(int index) => _results[index];
    }

    public class Transform
    {
        private Transform(XYZ origin)
        {
            Origin = origin;
        }

        public static Transform Identity => new Transform(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

        public XYZ Origin { get; }

        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Plane
    {
    }
}
