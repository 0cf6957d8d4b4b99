/*
 * Checks the add-in's conversions between catalog units and Revit internal units, parameter spec
 * lookup, transform encoding and composition, and visibility masks. Expected values are read back
 * through Revit's own UnitUtils, so a case fails if the add-in's factor differs from Revit's unit.
 */
using System;
using Autodesk.Revit.DB;
using Rentadex.BelriTia.Revit;
using Xunit;

namespace Rentadex.Tests.Revit
{
    /// <summary>Catalog values converted, typed, encoded and masked by the add-in's own utilities.</summary>
    public class RevitCatalogValueTests
    {
        [Fact]
        public void ACatalogValueIsConvertedTypedEncodedAndMasked()
        {
            // Internal lengths are in feet, so 304.8 mm becomes 1.0 whatever the case of the unit
            // name.
            double internalLength = RevitUnitUtils.ConvertToInternalUnits("MM", 304.8);
            Assert.Equal(1.0, internalLength, 9);
            Assert.Equal(304.8, RevitUnitUtils.ConvertFromInternalUnits("mm", internalLength), 9);
            Assert.Equal("Length", RevitUnitUtils.GetMatchingParameterType("mm"));
            Assert.Equal(SpecTypeId.Length, ParameterUtils.GetParameterType(RevitUnitUtils.GetMatchingParameterType("mm")));
            // The transform rotates 90° about Z and has an origin of one internal unit (304.8 mm).
            // The encoding shows this as RZ90 and TX304, a whole number of millimetres.
            Transform transform = Transform.CreateRotation(new XYZ(0, 0, 1), Math.PI / 2) * Transform.Identity;
            transform.Origin = new XYZ(1, 0, 0);
            Assert.Equal("RX0RY0RZ90TX304TY0TZ0", MathUtils.EncodeTransform(transform));
            // Both visibility flags are cleared before the mask is taken; the expected mask is
            // given as is.
            Assert.Equal(0x9FFF, new Visibility { VisibleInMedium = false, VisibleInCoarse = false }.Mask());
        }

        /// <summary>
        /// Each row pairs a unit spelling with a value and its size in the unit SiOf reads back.
        /// For example, 2 weeks is 2 × 7 × 86400 = 1209600 s, 1500 U/min is 1500 / 60 = 25 Hz, and
        /// 20 °c adds an offset to give 293.15 K rather than scaling.
        /// </summary>
        [Theory]
        [InlineData("µm", 2500, 2.5)]
        [InlineData("dm³", 2, 2000)]
        [InlineData("dm3", 2, 2000)]
        [InlineData("weeks", 2, 1209600)]
        [InlineData("N/mm^2", 1, 1e6)]
        [InlineData("mw/m k", 1000, 1)]
        [InlineData("U/min", 1500, 25)]
        [InlineData("m2/s", 1, 1e6)]
        [InlineData("kg/(m*s^2)", 1, 1)]
        [InlineData("°c", 20, 293.15)]
        public void EachKindOfFactorReachesTheRightInternalValue(string unit, double value, double expectedInSi)
        {
            double si = RevitUnitUtils.ConvertToInternalUnits(unit, value);
            Assert.Equal(expectedInSi, SiOf(unit, si), 6);
            // The reverse conversion must return the catalog value, so both directions use the
            // same factor.
            Assert.Equal(value, RevitUnitUtils.ConvertFromInternalUnits(unit, si), 6);
        }

        /// <summary>Internal units back to the unit each case's expectation is given in (mm, cm³, s, Pa, W/m K, Hz, cP, K).</summary>
        private static double SiOf(string unit, double internalValue)
        {
            // The expected units are chosen per case; any unit not listed falls to Kelvin, which
            // only the "°c" row reaches.
            switch (unit)
            {
                case "µm": return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.Millimeters);
                case "dm³": case "dm3": return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.CubicCentimeters);
                case "weeks": return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.Seconds);
                case "N/mm^2": case "kg/(m*s^2)": return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.Pascals);
                case "mw/m k": return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.WattsPerMeterKelvin);
                case "U/min": return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.CyclesPerSecond);
                case "m2/s": return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.Centipoises);
                default: return UnitUtils.ConvertFromInternalUnits(internalValue, UnitTypeId.Kelvin);
            }
        }

        [Fact]
        public void AnUnknownUnitKeepsItsValueAndIsANumberAndEveryKindNamesASpec()
        {
            // An unrecognised unit passes its value through unchanged and maps to the "Number"
            // kind.
            Assert.Equal(7.5, RevitUnitUtils.ConvertToInternalUnits("furlong", 7.5));
            Assert.Equal("Number", RevitUnitUtils.GetMatchingParameterType("furlong"));
            Assert.Equal(SpecTypeId.String.Text, ParameterUtils.GetParameterType("NoSuchKind"));
            // Each of these spellings must map to a kind that ParameterUtils knows, because an
            // unknown kind name yields the Text spec.
            foreach (string unit in new[] { "btu/h", "j/(g °c)", "ng/(pa s m²)", "kg/(m*s^2)" })
            {
                Assert.NotEqual(SpecTypeId.String.Text, ParameterUtils.GetParameterType(RevitUnitUtils.GetMatchingParameterType(unit)));
            }

            Assert.Equal(SpecTypeId.HvacPower, ParameterUtils.GetParameterType(RevitUnitUtils.GetMatchingParameterType("PS")));
        }

        [Fact]
        public void AComposedTransformDecomposesToItsTranslationAndRotation()
        {
            Transform transform = Transform.Identity;
            // The rotation vector is non-trivial on all three axes, so a wrong order of axis
            // rotations would fail the decomposition.
            MathUtils.ComposeTransform(new XYZ(1, 2, 3), new XYZ(0.3, -0.7, 1.1), ref transform);
            XYZ translation = XYZ.Zero;
            XYZ rotation = XYZ.Zero;
            MathUtils.DecomposeTransform(transform, ref translation, ref rotation);
            Assert.True(MathUtils.EqualEpsilon(new XYZ(1, 2, 3), translation));
            Assert.True(MathUtils.EqualEpsilon(new XYZ(0.3, -0.7, 1.1), rotation));
        }
    }
}
