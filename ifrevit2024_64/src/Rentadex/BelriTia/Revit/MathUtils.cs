namespace Rentadex.BelriTia.Revit
{
    using System;
    using System.Globalization;
    using Autodesk.Revit.DB;

    /// <summary>
    /// Provides mathematical utility methods.
    /// </summary>
    public static class MathUtils
    {
        /// <summary>
        /// Gets the transform based upon the three given planes.
        /// </summary>
        /// <param name="xOrigin">The x origin.</param>
        /// <param name="xNormal">The x normal.</param>
        /// <param name="yOrigin">The y origin.</param>
        /// <param name="yNormal">The y normal.</param>
        /// <param name="zOrigin">The z origin.</param>
        /// <param name="zNormal">The z normal.</param>
        /// <returns>The resulting transform.</returns>
        public static Transform TransformByThreePlanes(
            XYZ xOrigin, XYZ xNormal,
            XYZ yOrigin, XYZ yNormal,
            XYZ zOrigin, XYZ zNormal)
        {
            // Identity is returned unchanged when the planes have no single common point.
            Transform transform = Transform.Identity;

            // This is the triple product n1·(n2×n3). It is zero when the normals are coplanar, for
            // example when two planes are parallel.
            double det = xNormal.DotProduct(yNormal.CrossProduct(zNormal));

            if (det != 0)
            {
                // Each plane is n·p + d = 0 with d = -n·origin. The sum below is the three-plane
                // intersection formula. For example, the planes x=1, y=2 and z=3 with axis normals
                // give det=1 and an origin of (1,2,3).
                double x_d1 = -xNormal.DotProduct(xOrigin);
                XYZ x_cp = x_d1 * zNormal.CrossProduct(yNormal);

                double y_d1 = -yNormal.DotProduct(yOrigin);
                XYZ y_cp = y_d1 * xNormal.CrossProduct(zNormal);

                double z_d1 = -zNormal.DotProduct(zOrigin);
                XYZ z_cp = z_d1 * yNormal.CrossProduct(xNormal);

                // The normals are used as given, without normalizing, so the result is a rigid
                // frame only when they are orthonormal.
                transform.BasisX = xNormal;
                transform.BasisY = yNormal;
                transform.BasisZ = zNormal;
                transform.Origin = (x_cp + y_cp + z_cp) / det;
            }

            return transform;
        }

        /// <summary>
        /// Decompose a transform into translation and rotation.
        /// </summary>
        /// <param name="t">The transform.</param>
        /// <param name="translation">The translation.</param>
        /// <param name="rotation">The rotation.</param>
        /// <remarks>
        /// <code>
        /// |Xx Yx Zx Tx|   |R0 R4 R8  D1|
        /// |Xy Yy Zy Ty| = |R1 R5 R9  D2|
        /// |Xz Yz Zz Tz|   |R2 R6 R10 D3|
        /// |0  0  0   1|   |0  0  0   1|
        /// </code>
        /// </remarks>
        public static void DecomposeTransform(Transform t, ref XYZ translation, ref XYZ rotation)
        {
            double R0 = t.BasisX.X;
            double R1 = t.BasisX.Y;
            double R2 = t.BasisX.Z;
            double R5 = t.BasisY.Y;
            double R6 = t.BasisY.Z;
            double R9 = t.BasisZ.Y;
            double R10 = t.BasisZ.Z;

            double c, rY_tan_y, rY_tan_x, rX_tan_y, rX_tan_x, rY, rZ, rX;

            // c is |cos rY|, so Atan2 keeps rY within [-90°, 90°].
            c = Math.Sqrt(R0 * R0 + R1 * R1);
            rY_tan_y = -R2;
            rY_tan_x = c;
            rY = Math.Atan2(rY_tan_y, rY_tan_x);

            const double HALF_PI = Math.PI / 2.0;
            const double EPSILON = 1e-6;
            // At ±90° of Y rotation, the X and Z rotations act about the same axis. rX is fixed at
            // 0 and the whole turn goes into rZ.
            if (Math.Abs(rY - HALF_PI) < EPSILON)
            {
                rZ = Math.Atan2(R9, R5);
                rX = 0;
            }
            else if (Math.Abs(rY + HALF_PI) < EPSILON)
            {
                rZ = -Math.Atan2(R9, R5);
                rX = 0;
            }
            else
            {
                // cos(rY) is positive in this branch, so dividing both Atan2 arguments by it does
                // not change the angle.
                rX_tan_y = R6 / Math.Cos(rY);
                rX_tan_x = R10 / Math.Cos(rY);
                rX = Math.Atan2(rX_tan_y, rX_tan_x);

                rZ = Math.Atan2(R1 / Math.Cos(rY), R0 / Math.Cos(rY));
            }

            // This inverts ComposeTransform's order (Rz·Ry·Rx) whenever rY is strictly between
            // -90° and 90°.
            translation = t.Origin;
            rotation = new XYZ(rX, rY, rZ);
        }

        /// <summary>
        /// Compose a transform from translation and rotation.
        /// </summary>
        /// <param name="translation">The translation.</param>
        /// <param name="rotation">The rotation.</param>
        /// <param name="t">The transform.</param>
        public static void ComposeTransform(XYZ translation, XYZ rotation, ref Transform t)
        {
            double rx = rotation.X;
            Transform transformRX = Transform.CreateRotation(new XYZ(1, 0, 0), rx);

            double ry = rotation.Y;
            Transform transformRY = Transform.CreateRotation(new XYZ(0, 1, 0), ry);

            double rz = rotation.Z;
            Transform transformRZ = Transform.CreateRotation(new XYZ(0, 0, 1), rz);

            Transform transformT = Transform.CreateTranslation(translation);

            // Points are rotated about X first, then Y, then Z, and then translated. Changing this
            // order breaks the round trip with DecomposeTransform.
            t = transformT * transformRZ * transformRY * transformRX;
        }

        /// <summary>
        /// Encodes a length to the eClass format.
        /// </summary>
        /// <param name="ft">The length in feet.</param>
        /// <returns>The encoded length.</returns>
        public static string EncodeLength(double ft)
        {
            // feet × 12 × 25.4 gives millimetres, and the int cast truncates toward zero. For
            // example, 1 ft = 304.8 mm gives "304", and -0.5 mm gives "0".
            int mm = (int)(ft * 25.4 * 12);

            return mm.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Encodes a 2D rotation to the eClass format.
        /// </summary>
        /// <param name="rx">The rx rotation in radians.</param>
        /// <param name="ry">The ry rotation in radians.</param>
        /// <returns>The encoded rotation.</returns>
        public static string EncodeRotation(double rx, double ry)
        {
            // Math.Round rounds halves to even, so 0.5° gives 0 and 1.5° gives 2. For example,
            // (π/2, 0) gives "X90Y0".
            int rxd = (int)System.Math.Round(rx * 180.0 / System.Math.PI);
            string rxs = rxd.ToString(CultureInfo.InvariantCulture);

            int ryd = (int)System.Math.Round(ry * 180.0 / System.Math.PI);
            string rys = ryd.ToString(CultureInfo.InvariantCulture);

            return 'X' + rxs + 'Y' + rys;
        }

        /// <summary>
        /// Encodes a 1D rotation to the eClass format.
        /// </summary>
        /// <param name="rads">The rotation in radians.</param>
        /// <returns>The encoded rotation.</returns>
        public static string EncodeRotation(double rads)
        {
            int degs = (int)System.Math.Round(rads * 180.0 / System.Math.PI);

            return degs.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Encodes a transform to the eClass format.
        /// </summary>
        /// <param name="t">The transform.</param>
        /// <returns>The encoded rotation.</returns>
        public static string EncodeTransform(Transform t)
        {
            XYZ translation = XYZ.Zero;
            XYZ rotation = XYZ.Zero;

            DecomposeTransform(t, ref translation, ref rotation);

            // Rotations are rounded and translations truncated, matching EncodeRotation and
            // EncodeLength. The identity transform gives "RX0RY0RZ0TX0TY0TZ0".
            int rxd = (int)System.Math.Round(rotation.X * 180.0 / System.Math.PI);
            string rxs = rxd.ToString(CultureInfo.InvariantCulture);

            int ryd = (int)System.Math.Round(rotation.Y * 180.0 / System.Math.PI);
            string rys = ryd.ToString(CultureInfo.InvariantCulture);

            int rzd = (int)System.Math.Round(rotation.Z * 180.0 / System.Math.PI);
            string rzs = rzd.ToString(CultureInfo.InvariantCulture);

            // An unchecked cast of a value outside the int range does not throw; its result is
            // unspecified.
            int txd = (int)(translation.X * 25.4 * 12);
            string txs = txd.ToString(CultureInfo.InvariantCulture);

            int tyd = (int)(translation.Y * 25.4 * 12);
            string tys = tyd.ToString(CultureInfo.InvariantCulture);

            int tzd = (int)(translation.Z * 25.4 * 12);
            string tzs = tzd.ToString(CultureInfo.InvariantCulture);

            return string.Format(
                CultureInfo.InvariantCulture,
                "RX{0}RY{1}RZ{2}TX{3}TY{4}TZ{5}",
                rxs, rys, rzs, txs, tys, tzs);
        }

        /// <summary>
        /// Clamps a point between a minimum and maximum point.
        /// </summary>
        /// <param name="value">The point.</param>
        /// <param name="min">The minimum point.</param>
        /// <param name="max">The maximum point.</param>
        /// <returns>The clamped point.</returns>
        public static XYZ Clamp(XYZ value, XYZ min, XYZ max)
        {
            // The bound is applied per component. Where min exceeds max, min wins because Max is
            // applied last.
            return Max(min, Min(max, value));
        }

        /// <summary>
        /// Clamps a value between a minimum and maximum value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <returns>The clamped value.</returns>
        public static double Clamp(double value, double min, double max)
        {
            // If min exceeds max, this returns min.
            return System.Math.Max(min, System.Math.Min(max, value));
        }

        /// <summary>
        /// Gets the min.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>The minimum point.</returns>
        public static XYZ Min(XYZ first, XYZ second)
        {
            double x1, y1, z1;
            double x2, y2, z2;

            x1 = first.X;
            y1 = first.Y;
            z1 = first.Z;

            x2 = second.X;
            y2 = second.Y;
            z2 = second.Z;

            return new XYZ(System.Math.Min(x1, x2), System.Math.Min(y1, y2), System.Math.Min(z1, z2));
        }

        /// <summary>
        /// Gets the max.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>The maximum point.</returns>
        public static XYZ Max(XYZ first, XYZ second)
        {
            double x1, y1, z1;
            double x2, y2, z2;

            x1 = first.X;
            y1 = first.Y;
            z1 = first.Z;

            x2 = second.X;
            y2 = second.Y;
            z2 = second.Z;

            return new XYZ(System.Math.Max(x1, x2), System.Math.Max(y1, y2), System.Math.Max(z1, z2));
        }

        /// <summary>
        /// Gets the minimum length (i.e. 1mm).
        /// </summary>
        /// <returns>The minimum length.</returns>
        public static double MinLength()
        {
            // 1 mm is 1/304.8 ft, which is about 0.00328 ft.
            return 1.0 / (25.4 * 12);
        }

        /// <summary>
        /// Gets the minimum extents (i.e. 1mm x 1mm x 1mm).
        /// </summary>
        /// <returns>The minimum extents.</returns>
        public static XYZ MinExtents()
        {
            double min = MinLength();

            return new XYZ(min, min, min);
        }

        /// <summary>
        /// Equals the epsilon between the given two points.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The given second value.</param>
        /// <returns>
        ///   <c>true</c> if the epsilon-equal.
        /// </returns>
        public static bool EqualEpsilon(XYZ a, XYZ b)
        {
            // This uses an absolute tolerance of 1e-6 per component, inclusive and independent of
            // magnitude.
            return Math.Abs(a.X - b.X) <= 1e-6 && Math.Abs(a.Y - b.Y) <= 1e-6 && Math.Abs(a.Z - b.Z) <= 1e-6;
        }

        /// <summary>
        /// Equals the epsilon between the given two values.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The given second value.</param>
        /// <returns>
        ///   <c>true</c> if the epsilon-equal.
        /// </returns>
        public static bool EqualEpsilon(double a, double b)
        {
            return Math.Abs(a - b) <= 1e-6;
        }
    }
}
