// Stand-in for Revit's geometry in Autodesk.Revit.DB: points and vectors (XYZ, immutable) and transforms, with
// real arithmetic. Transform.Identity is a new object on each read.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero => new XYZ(0, 0, 0);

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        /// <summary>
        /// A null source throws NullReferenceException in this stub, where Revit's XYZ methods
        /// throw ArgumentNullException for a null argument.
        /// </summary>
        public double DotProduct(XYZ source)
        {
            return X * source.X + Y * source.Y + Z * source.Z;
        }

        public XYZ CrossProduct(XYZ source)
        {
            return new XYZ(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);
        }

        public static XYZ operator +(XYZ left, XYZ right)
        {
            return new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        }

        public static XYZ operator -(XYZ left, XYZ right)
        {
            return new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        }

        public static XYZ operator *(double value, XYZ right)
        {
            return new XYZ(value * right.X, value * right.Y, value * right.Z);
        }

        public static XYZ operator /(XYZ left, double value)
        {
            return new XYZ(left.X / value, left.Y / value, left.Z / value);
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ", " + Z + ")";
        }
    }

    public class Transform
    {
        public static Transform Identity => new Transform();

        public XYZ BasisX { get; set; } = new XYZ(1, 0, 0);

        public XYZ BasisY { get; set; } = new XYZ(0, 1, 0);

        public XYZ BasisZ { get; set; } = new XYZ(0, 0, 1);

        public XYZ Origin { get; set; } = XYZ.Zero;

        /// <summary>A rotation by the angle (radians, right-handed) about an axis through the origin.</summary>
        public static Transform CreateRotation(XYZ axis, double angle)
        {
            XYZ unit = axis / Math.Sqrt(axis.DotProduct(axis));
            XYZ Rotate(XYZ v) => Math.Cos(angle) * v + Math.Sin(angle) * unit.CrossProduct(v) + (1 - Math.Cos(angle)) * unit.DotProduct(v) * unit;
            return new Transform { BasisX = Rotate(new XYZ(1, 0, 0)), BasisY = Rotate(new XYZ(0, 1, 0)), BasisZ = Rotate(new XYZ(0, 0, 1)) };
        }

        public static Transform CreateTranslation(XYZ vector)
        {
            return new Transform { Origin = vector };
        }

        public XYZ OfVector(XYZ vector)
        {
            return vector.X * BasisX + vector.Y * BasisY + vector.Z * BasisZ;
        }

        public XYZ OfPoint(XYZ point)
        {
            return OfVector(point) + Origin;
        }

        /// <summary>The transform that applies right first, then left.</summary>
        public static Transform operator *(Transform left, Transform right)
        {
            return new Transform { BasisX = left.OfVector(right.BasisX), BasisY = left.OfVector(right.BasisY), BasisZ = left.OfVector(right.BasisZ), Origin = left.OfPoint(right.Origin) };
        }
    }
}
