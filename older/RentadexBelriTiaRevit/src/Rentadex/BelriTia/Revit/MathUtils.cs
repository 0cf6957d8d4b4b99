/*
 * Geometry helpers for Revit XYZ and Transform. They build a transform from three planes and split
 * a transform into a translation and ZYX angles; ComposeTransform rebuilds one from those parts.
 * The angles and lengths can be encoded as invariant-culture strings of whole degrees and
 * millimetres. EncodeTransform relies on DecomposeTransform, and ComposeTransform applies
 * rotations in the order that DecomposeTransform assumes. Componentwise min, max and clamp, plus
 * absolute-tolerance equality checks, complete the set.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public static class MathUtils
    {
        public static Transform TransformByThreePlanes(XYZ xOrigin, XYZ xNormal, XYZ yOrigin, XYZ yNormal, XYZ zOrigin, XYZ zNormal)
        {
            // Assumes the Z plane is not parallel to the X or Y planes

            // Method from https://math.stackexchange.com/questions/1823832/homogeneous-matrix-from-three-planes

            Transform transform = Transform.Identity;

            // The scalar triple product of the normals is zero when they are coplanar, meaning the
            // planes do not meet in one point. In that case the identity transform is returned
            // unchanged.
            double det = xNormal.DotProduct(yNormal.CrossProduct(zNormal));

            if (det != 0)
            {
                // Compute translation

                var d1 = -xNormal.DotProduct(xOrigin);

                var d2 = -yNormal.DotProduct(yOrigin);

                var d3 = -zNormal.DotProduct(zOrigin);

                // Each plane is n·p + d = 0, with d = -n·origin. The swapped cross-product order
                // supplies the minus sign in p = -(d1(y×z) + d2(z×x) + d3(x×y)) / det.
                var c14 = d1 * zNormal.CrossProduct(yNormal);

                var c24 = d2 * xNormal.CrossProduct(zNormal);

                var c34 = d3 * yNormal.CrossProduct(xNormal);

                // Compute direction cosines

                transform.BasisX = xNormal;

                transform.BasisY = yNormal;

                transform.BasisZ = zNormal;

                // Example: normals along X, Y and Z through (1,0,0), (0,2,0) and (0,0,3) give d =
                // -1, -2, -3 and det = 1. The terms are (1,0,0), (0,2,0) and (0,0,3), so the
                // origin is (1,2,3). The basis vectors are the normals as given, not normalised.
                transform.Origin = (c14 + c24 + c34) / det;
            }

            return transform;
        }

        public static void DecomposeTransform(Transform t, ref XYZ translation, ref XYZ rotation)
        {
            // using Tait-Bryan extrinsic ZYX for Revit
            // https://en.wikipedia.org/wiki/Euler_angles#Tait%E2%80%93Bryan_angles

            double zAngle, yAngle, xAngle;
            double yAngle_cos, rxcos, rycos;
            double c0, c1, c2, c3;

            // this is the y angle from zyx
            // the termination condition on the z angle's computation and the
            // computation of x from the z angle only work if it is zero

            c0 = t.BasisX.X * t.BasisX.X;
            c1 = t.BasisX.Y * t.BasisX.Y;
            // For R = Rz·Ry·Rx, BasisX is (cos z cos y, sin z cos y, -sin y). This square root is
            // therefore |cos y|, which is never negative, so Atan2 returns y in the range [-90°,
            // 90°].
            yAngle_cos = Math.Sqrt(c1 + c0);
            c3 = -t.BasisX.Z;
            yAngle = Math.Atan2(c3, yAngle_cos);

            // yAngle = radians(90)
            if (Math.Abs(yAngle - 1.5707963267948966) < 1e-06)
            {
                rxcos = t.BasisY.Y;
                rycos = t.BasisZ.Y;
                // At y = +90°, BasisY.Y = cos(z−x) and BasisZ.Y = sin(z−x), so x and z cannot be
                // separated. x is fixed at 0 and z carries the combined angle.
                zAngle = Math.Atan2(rycos, rxcos);

                translation = t.Origin;
                rotation = new XYZ(0, yAngle, zAngle);
            }
            // yAngle = radians(-90)
            else if (Math.Abs(yAngle + 1.5707963267948966) < 1e-06)
            {
                rxcos = t.BasisY.Y;
                rycos = t.BasisZ.Y;
                // At y = -90°, BasisY.Y = cos(z+x) and BasisZ.Y = -sin(z+x). The Atan2 result is
                // negated so that z again carries the combined angle, with x set to 0.
                zAngle = -Math.Atan2(rycos, rxcos);

                translation = t.Origin;
                rotation = new XYZ(0, yAngle, zAngle);
            }
            else
            {
                // cos y is positive here because y is strictly between -90° and 90°. Dividing by
                // it keeps the signs, so Atan2 recovers z from (sin z, cos z). Example: a pure 30°
                // turn about Z gives y = 0, z = 30° and x = 0.
                c0 = t.BasisX.X / Math.Cos(yAngle);
                c1 = t.BasisX.Y / Math.Cos(yAngle);
                zAngle = Math.Atan2(c1, c0);

                c2 = t.BasisZ.Z / Math.Cos(yAngle);
                c3 = t.BasisY.Z / Math.Cos(yAngle);
                // BasisY.Z = cos y sin x and BasisZ.Z = cos y cos x, so this gives x.
                xAngle = Math.Atan2(c3, c2);

                translation = t.Origin;
                rotation = new XYZ(xAngle, yAngle, zAngle);
            }
        }

        public static void ComposeTransform(XYZ translation, XYZ rotation, ref Transform t)
        {
            double rxRads, ryRads, rzRads;
            Transform mx, my, mz, mm;

            rxRads = rotation.X;
            mx = Transform.CreateRotation(new XYZ(1, 0, 0), rxRads);

            ryRads = rotation.Y;
            my = Transform.CreateRotation(new XYZ(0, 1, 0), ryRads);

            rzRads = rotation.Z;
            mz = Transform.CreateRotation(new XYZ(0, 0, 1), rzRads);

            mm = Transform.CreateTranslation(translation);

            // The product applies to a point from right to left: it rotates about fixed X, then Y,
            // then Z, then translates. This matches the ZYX order read back by DecomposeTransform.
            // The previous value of t is replaced, not combined.
            t = mm * mz * my * mx;
        }

        public static string EncodeLength(double ft)
        {
            // Format - feet converted to integer millimeters
            var mm = (int)(ft * 25.4 * 12.0);
            // Multiplying by 12 × 25.4 converts feet to millimetres, and the int cast truncates
            // toward zero. For example, 1.0 ft is 304.8 mm and gives "304"; -0.5 ft gives "-152".
            return mm.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string EncodeRotation(double rx, double ry)
        {
            // Format for up to two rotations - integer degrees prefixed X and Y
            string yDeg; string xDeg; string formatY;

            var xdeg = (int)Math.Round((rx * 180.0) / Math.PI);
            xDeg = xdeg.ToString(System.Globalization.CultureInfo.InvariantCulture);

            var ydeg = (int)Math.Round((ry * 180.0) / Math.PI);
            yDeg = ydeg.ToString(System.Globalization.CultureInfo.InvariantCulture);

            formatY = "Y";
            // Math.Round rounds to the nearest whole degree, with .5 going to the even neighbour.
            // For example, rx = π/2 and ry = -π/4 give "X90Y-45".
            return "X" + xDeg + formatY + yDeg;
        }

        public static string EncodeRotation(double rads)
        {
            // Format - integer degrees
            var deg = (int)Math.Round((rads * 180.0) / Math.PI);
            // For example, 0.5 rad is 28.65° and gives "29".
            return deg.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string EncodeTransform(Transform t)
        {
            XYZ translation = null;
            XYZ rotation = null;
            translation = XYZ.Zero;
            rotation = XYZ.Zero;
            // Both ref values are overwritten on every branch of DecomposeTransform. The XYZ.Zero
            // starting values only satisfy the ref requirement.
            DecomposeTransform(t, ref translation, ref rotation);

            string formatStr;
            string result;

            int rx_deg;
            double rx = rotation.X;
            rx_deg = (int)Math.Round((rx * 180.0) / Math.PI);
            string rx_deg_str = rx_deg.ToString(System.Globalization.CultureInfo.InvariantCulture);

            int ry_deg;
            double ry = rotation.Y;
            ry_deg = (int)Math.Round((ry * 180.0) / Math.PI);
            string ry_deg_str = ry_deg.ToString(System.Globalization.CultureInfo.InvariantCulture);

            int rz_deg;
            double rz = rotation.Z;
            rz_deg = (int)Math.Round((rz * 180.0) / Math.PI);
            string rz_deg_str = rz_deg.ToString(System.Globalization.CultureInfo.InvariantCulture);

            int tx_mm;
            tx_mm = (int)(translation.X * 25.4 * 12.0); // feet to mm
            string tx_mm_str = tx_mm.ToString(System.Globalization.CultureInfo.InvariantCulture);

            int ty_mm;
            ty_mm = (int)(translation.Y * 25.4 * 12.0);
            string ty_mm_str = ty_mm.ToString(System.Globalization.CultureInfo.InvariantCulture);

            int tz_mm;
            tz_mm = (int)(translation.Z * 25.4 * 12.0);
            string tz_mm_str = tz_mm.ToString(System.Globalization.CultureInfo.InvariantCulture);

            object[] arr1 = new object[] {rx_deg_str, ry_deg_str, rz_deg_str, tx_mm_str, ty_mm_str, tz_mm_str};
            formatStr = "RX{0}RY{1}RZ{2}TX{3}TY{4}TZ{5}";
            // Angles are rounded but lengths are truncated. For example, a 90° turn about Z with
            // origin (1,0,0) ft encodes as "RX0RY0RZ90TX304TY0TZ0".
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, formatStr, arr1);
        }

        public static XYZ Clamp(XYZ value, XYZ min, XYZ max)
        {
            // Max is applied last, so on any axis where min exceeds max the result is min.
            return Max(min, Min(max, value));
        }

        public static double Clamp(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        public static XYZ Min(XYZ first, XYZ second)
        {
            return new XYZ(Math.Min(first.X, second.X), Math.Min(first.Y, second.Y), Math.Min(first.Z, second.Z));
        }

        public static XYZ Max(XYZ first, XYZ second)
        {
            return new XYZ(Math.Max(first.X, second.X), Math.Max(first.Y, second.Y), Math.Max(first.Z, second.Z));
        }

        public static double MinLength()
        {
            // One millimeter in feet
            return 0.0032808398950131233;
        }

        public static XYZ MinExtents()
        {
            return new XYZ(MinLength(), MinLength(), MinLength());
        }

        /// <summary>
        /// The tolerance is absolute, not relative. Each test is written negated so that a NaN
        /// component makes the result false.
        /// </summary>
        public static bool EqualEpsilon(XYZ a, XYZ b)
        {
            if (!(Math.Abs(a.X - b.X) <= 1e-06))
                return false;

            if (!(Math.Abs(a.Y - b.Y) <= 1e-06))
                return false;

            if (!(Math.Abs(a.Z - b.Z) <= 1e-06))
                return false;

            return true;
        }

        public static bool EqualEpsilon(double a, double b)
        {
            // A NaN on either side makes the comparison false.
            return Math.Abs(a - b) <= 1e-06;
        }
    }

}
