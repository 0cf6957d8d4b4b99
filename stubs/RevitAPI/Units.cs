// Stand-in for Revit's units in Autodesk.Revit.DB: ForgeTypeId (equal by its id), the units (UnitTypeId) the add-in
// names with their real factors to Revit's internal units (feet, kilograms, seconds, kelvin, amperes), the parameter
// kinds (SpecTypeId) under Revit's names, and UnitUtils converting with those factors.
using System;

namespace Autodesk.Revit.DB
{
    public enum UnitSystem
    {
        Metric,
        Imperial
    }

    public class ForgeTypeId : IEquatable<ForgeTypeId>
    {
        /// <summary>
        /// Factor and Offset exist only in this stub: ConvertToInternalUnits computes value *
        /// Factor + Offset, so 20 Celsius gives 20 * 1 + 273.15 = 293.15 kelvin, while Revit's
        /// ForgeTypeId carries only the id and Revit converts by that id.
        /// </summary>
        internal readonly double Factor;

        internal readonly double Offset;

        /// <summary>
        /// A ForgeTypeId built from a string gets factor 1 and offset 0, so new
        /// ForgeTypeId("autodesk.unit.unit:meters-1.0.1") equals UnitTypeId.Meters yet converts 2
        /// to 2 rather than 2 / 0.3048 ≈ 6.562 feet; in Revit both convert alike.
        /// </summary>
        public ForgeTypeId(string typeId)
            : this(typeId, 1, 0)
        {
        }

        internal ForgeTypeId(string typeId, double factor, double offset)
        {
            TypeId = typeId;
            Factor = factor;
            Offset = offset;
        }

        public string TypeId { get; }

        public bool Equals(ForgeTypeId other)
        {
            return other is object && other.TypeId == TypeId;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ForgeTypeId);
        }

        public override int GetHashCode()
        {
            return TypeId.GetHashCode();
        }

        public static bool operator ==(ForgeTypeId left, ForgeTypeId right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(ForgeTypeId left, ForgeTypeId right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            return TypeId;
        }
    }

    public static class UnitTypeId
    {
        private const double Foot = 0.3048;

        public static ForgeTypeId Amperes { get; } = new ForgeTypeId("autodesk.unit.unit:amperes-1.0.1", 1, 0);
        public static ForgeTypeId Bars { get; } = new ForgeTypeId("autodesk.unit.unit:bars-1.0.1", 1e5 * Foot, 0);
        public static ForgeTypeId BritishThermalUnitsPerHour { get; } = new ForgeTypeId("autodesk.unit.unit:british-thermal-units-per-hour-1.0.1", 0.29307107017 / (Foot * Foot), 0);
        public static ForgeTypeId BritishThermalUnitsPerSecond { get; } = new ForgeTypeId("autodesk.unit.unit:british-thermal-units-per-second-1.0.1", 1055.05585262 / (Foot * Foot), 0);
        public static ForgeTypeId Celsius { get; } = new ForgeTypeId("autodesk.unit.unit:celsius-1.0.1", 1, 273.15);
        public static ForgeTypeId Centimeters { get; } = new ForgeTypeId("autodesk.unit.unit:centimeters-1.0.1", 0.01 / Foot, 0);
        public static ForgeTypeId Centipoises { get; } = new ForgeTypeId("autodesk.unit.unit:centipoises-1.0.1", 0.001 * Foot, 0);
        public static ForgeTypeId CubicCentimeters { get; } = new ForgeTypeId("autodesk.unit.unit:cubic-centimeters-1.0.1", 1e-6 / (Foot * Foot * Foot), 0);
        public static ForgeTypeId CubicFeet { get; } = new ForgeTypeId("autodesk.unit.unit:cubic-feet-1.0.1", 1, 0);
        public static ForgeTypeId CubicInches { get; } = new ForgeTypeId("autodesk.unit.unit:cubic-inches-1.0.1", 1.0 / 1728, 0);
        public static ForgeTypeId CubicMeters { get; } = new ForgeTypeId("autodesk.unit.unit:cubic-meters-1.0.1", 1 / (Foot * Foot * Foot), 0);
        public static ForgeTypeId CubicMetersPerHour { get; } = new ForgeTypeId("autodesk.unit.unit:cubic-meters-per-hour-1.0.1", 1 / (3600 * Foot * Foot * Foot), 0);
        public static ForgeTypeId CubicMetersPerSecond { get; } = new ForgeTypeId("autodesk.unit.unit:cubic-meters-per-second-1.0.1", 1 / (Foot * Foot * Foot), 0);
        public static ForgeTypeId CubicMillimeters { get; } = new ForgeTypeId("autodesk.unit.unit:cubic-millimeters-1.0.1", 1e-9 / (Foot * Foot * Foot), 0);
        public static ForgeTypeId CyclesPerSecond { get; } = new ForgeTypeId("autodesk.unit.unit:cycles-per-second-1.0.1", 1, 0);
        public static ForgeTypeId Decimeters { get; } = new ForgeTypeId("autodesk.unit.unit:decimeters-1.0.1", 0.1 / Foot, 0);
        public static ForgeTypeId DegreesMinutes { get; } = new ForgeTypeId("autodesk.unit.unit:degrees-minutes-1.0.1", Math.PI / 180, 0);
        public static ForgeTypeId Fahrenheit { get; } = new ForgeTypeId("autodesk.unit.unit:fahrenheit-1.0.1", 5.0 / 9, 273.15 - 32 * 5.0 / 9);
        public static ForgeTypeId Feet { get; } = new ForgeTypeId("autodesk.unit.unit:feet-1.0.1", 1, 0);
        public static ForgeTypeId Horsepower { get; } = new ForgeTypeId("autodesk.unit.unit:horsepower-1.0.1", 745.69987158227022 / (Foot * Foot), 0);
        public static ForgeTypeId Hours { get; } = new ForgeTypeId("autodesk.unit.unit:hours-1.0.1", 3600, 0);
        public static ForgeTypeId Inches { get; } = new ForgeTypeId("autodesk.unit.unit:inches-1.0.1", 1.0 / 12, 0);
        public static ForgeTypeId InverseDegreesCelsius { get; } = new ForgeTypeId("autodesk.unit.unit:inverse-degrees-celsius-1.0.1", 1, 0);
        public static ForgeTypeId Joules { get; } = new ForgeTypeId("autodesk.unit.unit:joules-1.0.1", 1 / (Foot * Foot), 0);
        public static ForgeTypeId JoulesPerGramDegreeCelsius { get; } = new ForgeTypeId("autodesk.unit.unit:joules-per-gram-degree-celsius-1.0.1", 1000 / (Foot * Foot), 0);
        public static ForgeTypeId Kelvin { get; } = new ForgeTypeId("autodesk.unit.unit:kelvin-1.0.1", 1, 0);
        public static ForgeTypeId Kilocalories { get; } = new ForgeTypeId("autodesk.unit.unit:kilocalories-1.0.1", 4184 / (Foot * Foot), 0);
        public static ForgeTypeId Kilograms { get; } = new ForgeTypeId("autodesk.unit.unit:kilograms-1.0.1", 1, 0);
        public static ForgeTypeId KilogramsPerCubicMeter { get; } = new ForgeTypeId("autodesk.unit.unit:kilograms-per-cubic-meter-1.0.1", Foot * Foot * Foot, 0);
        public static ForgeTypeId KilogramsPerHour { get; } = new ForgeTypeId("autodesk.unit.unit:kilograms-per-hour-1.0.1", 1.0 / 3600, 0);
        public static ForgeTypeId KilogramsPerMinute { get; } = new ForgeTypeId("autodesk.unit.unit:kilograms-per-minute-1.0.1", 1.0 / 60, 0);
        public static ForgeTypeId KilogramsPerSecond { get; } = new ForgeTypeId("autodesk.unit.unit:kilograms-per-second-1.0.1", 1, 0);
        public static ForgeTypeId KilogramsPerSquareMeter { get; } = new ForgeTypeId("autodesk.unit.unit:kilograms-per-square-meter-1.0.1", Foot * Foot, 0);
        public static ForgeTypeId KilojoulesPerSquareMeterKelvin { get; } = new ForgeTypeId("autodesk.unit.unit:kilojoules-per-square-meter-kelvin-1.0.1", 1000, 0);
        public static ForgeTypeId KilometersPerHour { get; } = new ForgeTypeId("autodesk.unit.unit:kilometers-per-hour-1.0.1", 1000.0 / 3600 / Foot, 0);
        public static ForgeTypeId Kilopascals { get; } = new ForgeTypeId("autodesk.unit.unit:kilopascals-1.0.1", 1e3 * Foot, 0);
        public static ForgeTypeId Kilowatts { get; } = new ForgeTypeId("autodesk.unit.unit:kilowatts-1.0.1", 1000 / (Foot * Foot), 0);
        public static ForgeTypeId LitersPerSecond { get; } = new ForgeTypeId("autodesk.unit.unit:liters-per-second-1.0.1", 0.001 / (Foot * Foot * Foot), 0);
        public static ForgeTypeId Megapascals { get; } = new ForgeTypeId("autodesk.unit.unit:megapascals-1.0.1", 1e6 * Foot, 0);
        public static ForgeTypeId Meters { get; } = new ForgeTypeId("autodesk.unit.unit:meters-1.0.1", 1 / Foot, 0);
        public static ForgeTypeId MetersPerSecond { get; } = new ForgeTypeId("autodesk.unit.unit:meters-per-second-1.0.1", 1 / Foot, 0);
        public static ForgeTypeId Millimeters { get; } = new ForgeTypeId("autodesk.unit.unit:millimeters-1.0.1", 0.001 / Foot, 0);
        public static ForgeTypeId Milliseconds { get; } = new ForgeTypeId("autodesk.unit.unit:milliseconds-1.0.1", 0.001, 0);
        public static ForgeTypeId Minutes { get; } = new ForgeTypeId("autodesk.unit.unit:minutes-1.0.1", 60, 0);
        public static ForgeTypeId NanogramsPerPascalSecondSquareMeter { get; } = new ForgeTypeId("autodesk.unit.unit:nanograms-per-pascal-second-square-meter-1.0.1", 1e-12 * Foot, 0);
        public static ForgeTypeId NewtonMeters { get; } = new ForgeTypeId("autodesk.unit.unit:newton-meters-1.0.1", 1 / (Foot * Foot), 0);
        public static ForgeTypeId Newtons { get; } = new ForgeTypeId("autodesk.unit.unit:newtons-1.0.1", 1 / Foot, 0);
        public static ForgeTypeId NewtonsPerMeter { get; } = new ForgeTypeId("autodesk.unit.unit:newtons-per-meter-1.0.1", 1, 0);
        public static ForgeTypeId NewtonsPerSquareMeter { get; } = new ForgeTypeId("autodesk.unit.unit:newtons-per-square-meter-1.0.1", Foot, 0);
        public static ForgeTypeId OhmMeters { get; } = new ForgeTypeId("autodesk.unit.unit:ohm-meters-1.0.1", 1 / (Foot * Foot * Foot), 0);
        public static ForgeTypeId Pascals { get; } = new ForgeTypeId("autodesk.unit.unit:pascals-1.0.1", Foot, 0);
        public static ForgeTypeId PoundsForcePerSquareInch { get; } = new ForgeTypeId("autodesk.unit.unit:pounds-force-per-square-inch-1.0.1", 6894.757293168 * Foot, 0);
        public static ForgeTypeId PoundsMass { get; } = new ForgeTypeId("autodesk.unit.unit:pounds-mass-1.0.1", 0.45359237, 0);
        public static ForgeTypeId Radians { get; } = new ForgeTypeId("autodesk.unit.unit:radians-1.0.1", 1, 0);
        public static ForgeTypeId Seconds { get; } = new ForgeTypeId("autodesk.unit.unit:seconds-1.0.1", 1, 0);
        public static ForgeTypeId SquareCentimeters { get; } = new ForgeTypeId("autodesk.unit.unit:square-centimeters-1.0.1", 1e-4 / (Foot * Foot), 0);
        public static ForgeTypeId SquareFeet { get; } = new ForgeTypeId("autodesk.unit.unit:square-feet-1.0.1", 1, 0);
        public static ForgeTypeId SquareInches { get; } = new ForgeTypeId("autodesk.unit.unit:square-inches-1.0.1", 1.0 / 144, 0);
        public static ForgeTypeId SquareMeters { get; } = new ForgeTypeId("autodesk.unit.unit:square-meters-1.0.1", 1 / (Foot * Foot), 0);
        public static ForgeTypeId SquareMillimeters { get; } = new ForgeTypeId("autodesk.unit.unit:square-millimeters-1.0.1", 1e-6 / (Foot * Foot), 0);
        public static ForgeTypeId Tonnes { get; } = new ForgeTypeId("autodesk.unit.unit:tonnes-1.0.1", 1000, 0);
        public static ForgeTypeId Volts { get; } = new ForgeTypeId("autodesk.unit.unit:volts-1.0.1", 1 / (Foot * Foot), 0);
        public static ForgeTypeId Watts { get; } = new ForgeTypeId("autodesk.unit.unit:watts-1.0.1", 1 / (Foot * Foot), 0);
        public static ForgeTypeId WattsPerMeterKelvin { get; } = new ForgeTypeId("autodesk.unit.unit:watts-per-meter-kelvin-1.0.1", 1 / Foot, 0);
        public static ForgeTypeId WattsPerSquareMeterKelvin { get; } = new ForgeTypeId("autodesk.unit.unit:watts-per-square-meter-kelvin-1.0.1", 1, 0);
    }

    public static class SpecTypeId
    {
        public static ForgeTypeId Angle { get; } = new ForgeTypeId("autodesk.spec.aec:angle-2.0.0");
        public static ForgeTypeId Area { get; } = new ForgeTypeId("autodesk.spec.aec:area-2.0.0");
        public static ForgeTypeId Current { get; } = new ForgeTypeId("autodesk.spec.aec:current-2.0.0");
        public static ForgeTypeId ElectricalPotential { get; } = new ForgeTypeId("autodesk.spec.aec:electrical-potential-2.0.0");
        public static ForgeTypeId ElectricalPower { get; } = new ForgeTypeId("autodesk.spec.aec:electrical-power-2.0.0");
        public static ForgeTypeId Energy { get; } = new ForgeTypeId("autodesk.spec.aec:energy-2.0.0");
        public static ForgeTypeId Force { get; } = new ForgeTypeId("autodesk.spec.aec:force-2.0.0");
        public static ForgeTypeId HvacPower { get; } = new ForgeTypeId("autodesk.spec.aec:hvac-power-2.0.0");
        public static ForgeTypeId Length { get; } = new ForgeTypeId("autodesk.spec.aec:length-2.0.0");
        public static ForgeTypeId Mass { get; } = new ForgeTypeId("autodesk.spec.aec:mass-2.0.0");
        public static ForgeTypeId MassDensity { get; } = new ForgeTypeId("autodesk.spec.aec:mass-density-2.0.0");
        public static ForgeTypeId Number { get; } = new ForgeTypeId("autodesk.spec.aec:number-2.0.0");
        public static ForgeTypeId Permeability { get; } = new ForgeTypeId("autodesk.spec.aec:permeability-2.0.0");
        public static ForgeTypeId PipingPressure { get; } = new ForgeTypeId("autodesk.spec.aec:piping-pressure-2.0.0");
        public static ForgeTypeId PipingTemperature { get; } = new ForgeTypeId("autodesk.spec.aec:piping-temperature-2.0.0");
        public static ForgeTypeId PipingViscosity { get; } = new ForgeTypeId("autodesk.spec.aec:piping-viscosity-2.0.0");
        public static ForgeTypeId Rotation { get; } = new ForgeTypeId("autodesk.spec.aec:rotation-2.0.0");
        public static ForgeTypeId SpecificHeat { get; } = new ForgeTypeId("autodesk.spec.aec:specific-heat-2.0.0");
        public static ForgeTypeId Speed { get; } = new ForgeTypeId("autodesk.spec.aec:speed-2.0.0");
        public static ForgeTypeId Time { get; } = new ForgeTypeId("autodesk.spec.aec:time-2.0.0");
        public static ForgeTypeId Volume { get; } = new ForgeTypeId("autodesk.spec.aec:volume-2.0.0");

        public static class String
        {
            public static ForgeTypeId Text { get; } = new ForgeTypeId("autodesk.spec:spec.string-2.0.0");

            public static ForgeTypeId Url { get; } = new ForgeTypeId("autodesk.spec.string:url-2.0.0");
        }

        public static class Boolean
        {
            public static ForgeTypeId YesNo { get; } = new ForgeTypeId("autodesk.spec:spec.bool-1.0.0");
        }

        public static class Int
        {
            public static ForgeTypeId Integer { get; } = new ForgeTypeId("autodesk.spec:spec.int64-2.0.0");
        }
    }

    public static class UnitUtils
    {
        /// <summary>
        /// There is no check that the id names a unit: a SpecTypeId or any other id converts here
        /// with its factor, 1 for those made from a string, where Revit throws ArgumentException
        /// for an id that is not a unit.
        /// </summary>
        public static double ConvertToInternalUnits(double value, ForgeTypeId unitTypeId)
        {
            return value * unitTypeId.Factor + unitTypeId.Offset;
        }

        /// <summary>
        /// Like ConvertToInternalUnits, this accepts ids that are not units, which Revit rejects
        /// with ArgumentException.
        /// </summary>
        public static double ConvertFromInternalUnits(double value, ForgeTypeId unitTypeId)
        {
            return (value - unitTypeId.Offset) / unitTypeId.Factor;
        }
    }
}
