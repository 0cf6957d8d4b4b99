/*
 * Translates numeric values written with catalog unit symbols into Revit's internal units and
 * back, and reports which parameter kind a symbol belongs to. A static constructor fills two
 * lookup tables keyed by lower-cased symbol text: one holds a RevitUnitConversion per symbol, the
 * other holds a parameter-kind name. ConvertToInternalUnits and ConvertFromInternalUnits
 * lower-case the symbol and look up its conversion. They then pass the value through Revit's
 * UnitUtils with a factor and offset, or return it untouched when the symbol is unknown.
 * GetMatchingParameterType reads the second table the same way and falls back to "Number".
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace Rentadex.BelriTia.Revit
{
    public static partial class RevitUnitUtils
    {
        /// <summary>
        /// Keyed by the unit text as it appears in catalog data. The default comparer is ordinal
        /// and case-sensitive, so "MPa" does not find "mpa". All keys are lower-case, so callers
        /// lower-case their input.
        /// </summary>
        private static IDictionary<string, RevitUnitConversion> converters = new Dictionary<string, RevitUnitConversion>();
        /// <summary>
        /// Maps the same lower-cased symbol text to a parameter-kind name such as "Length" or
        /// "PipingPressure". It is filled by hand next to converters, so a symbol added only to
        /// converters is reported as "Number".
        /// </summary>
        private static IDictionary<string, string> parameterTypes = new Dictionary<string, string>();

        /// <summary>
        /// Runs once, before the first use of any member, and is the only code in this class that
        /// writes to the two tables. Entries are set with the indexer, so a repeated key would
        /// silently replace the earlier entry instead of throwing as Add would.
        /// </summary>
        static RevitUnitUtils()
        {
            #region Length
            // Each entry names the Revit unit the raw value is read as, plus a factor applied to
            // the internal result. For "km", 2 is read as 2 m, which UnitUtils turns into about
            // 6.5617 internal feet; times 1000 gives about 6561.7 feet, the length of 2 km.
            converters["km"] = new RevitUnitConversion(UnitTypeId.Meters, 1000, 0);
            converters["m"] = new RevitUnitConversion(UnitTypeId.Meters, 1, 0);
            converters["dm"] = new RevitUnitConversion(UnitTypeId.Decimeters, 1, 0);
            converters["cm"] = new RevitUnitConversion(UnitTypeId.Centimeters, 1, 0);
            converters["mm"] = new RevitUnitConversion(UnitTypeId.Millimeters, 1, 0);
            // Micrometres go through millimetres: 250 µm is read as 250 mm, and the internal
            // result times 0.001 equals the internal value of 0.25 mm.
            converters["µm"] = new RevitUnitConversion(UnitTypeId.Millimeters, 0.001, 0);
            converters["feet"] = new RevitUnitConversion(UnitTypeId.Feet, 1, 0);
            converters["inch"] = new RevitUnitConversion(UnitTypeId.Inches, 1, 0);
            // Tenths and hundredths of an inch reuse the inch conversion with a factor: 5
            // "inch/10" is read as 5 in (about 0.4167 ft) and scaled by 0.1 to about 0.04167 ft,
            // which is 0.5 in.
            converters["inch/10"] = new RevitUnitConversion(UnitTypeId.Inches, 0.1, 0);
            converters["inch/100"] = new RevitUnitConversion(UnitTypeId.Inches, 0.01, 0);

            // Short spellings map to the same Revit units as "feet" and "inch"; lookups match text
            // exactly after lower-casing, so each spelling a catalog may use needs its own key.
            converters["ft"] = new RevitUnitConversion(UnitTypeId.Feet, 1, 0);
            converters["in"] = new RevitUnitConversion(UnitTypeId.Inches, 1, 0);
            #endregion
            #region Angle
            // Angle symbols carry a factor of 1, so only UnitUtils scales them.
            converters["rad"] = new RevitUnitConversion(UnitTypeId.Radians, 1, 0);
            converters["grad"] = new RevitUnitConversion(UnitTypeId.DegreesMinutes, 1, 0);
            converters["deg"] = new RevitUnitConversion(UnitTypeId.DegreesMinutes, 1, 0);
            converters["°"] = new RevitUnitConversion(UnitTypeId.DegreesMinutes, 1, 0);
            #endregion
            #region Area
            // Square kilometres are read as square metres and scaled by 1e6, since 1 km² is
            // 1,000,000 m²; "dm²" likewise goes through square centimetres with factor 100, since
            // 1 dm² is 100 cm².
            converters["km²"] = new RevitUnitConversion(UnitTypeId.SquareMeters, 1e6, 0);
            converters["m²"] = new RevitUnitConversion(UnitTypeId.SquareMeters, 1, 0);
            converters["dm²"] = new RevitUnitConversion(UnitTypeId.SquareCentimeters, 100, 0);
            converters["cm²"] = new RevitUnitConversion(UnitTypeId.SquareCentimeters, 1, 0);
            converters["mm²"] = new RevitUnitConversion(UnitTypeId.SquareMillimeters, 1, 0);

            // The same area units appear three times, spelled with "²", "^2" and a plain "2",
            // because the lookup matches text exactly; the three groups carry identical
            // conversions.
            converters["km^2"] = new RevitUnitConversion(UnitTypeId.SquareMeters, 1e6, 0);
            converters["m^2"] = new RevitUnitConversion(UnitTypeId.SquareMeters, 1, 0);
            converters["dm^2"] = new RevitUnitConversion(UnitTypeId.SquareCentimeters, 100, 0);
            converters["cm^2"] = new RevitUnitConversion(UnitTypeId.SquareCentimeters, 1, 0);
            converters["mm^2"] = new RevitUnitConversion(UnitTypeId.SquareMillimeters, 1, 0);

            converters["km2"] = new RevitUnitConversion(UnitTypeId.SquareMeters, 1e6, 0);
            converters["m2"] = new RevitUnitConversion(UnitTypeId.SquareMeters, 1, 0);
            converters["dm2"] = new RevitUnitConversion(UnitTypeId.SquareCentimeters, 100, 0);
            converters["cm2"] = new RevitUnitConversion(UnitTypeId.SquareCentimeters, 1, 0);
            converters["mm2"] = new RevitUnitConversion(UnitTypeId.SquareMillimeters, 1, 0);

            converters["sqft"] = new RevitUnitConversion(UnitTypeId.SquareFeet, 1, 0);
            converters["sqin"] = new RevitUnitConversion(UnitTypeId.SquareInches, 1, 0);
            #endregion
            #region Volume
            // Volumes follow the area pattern with cubed factors: "km³" scales cubic metres by 1e9
            // and "dm³" scales cubic centimetres by 1000, since 1 dm³ is 1000 cm³.
            converters["km³"] = new RevitUnitConversion(UnitTypeId.CubicMeters, 1e9, 0);
            converters["m³"] = new RevitUnitConversion(UnitTypeId.CubicMeters, 1, 0);
            converters["dm³"] = new RevitUnitConversion(UnitTypeId.CubicCentimeters, 1000, 0);
            converters["cm³"] = new RevitUnitConversion(UnitTypeId.CubicCentimeters, 1, 0);
            converters["mm³"] = new RevitUnitConversion(UnitTypeId.CubicMillimeters, 1, 0);

            converters["km^3"] = new RevitUnitConversion(UnitTypeId.CubicMeters, 1e9, 0);
            converters["m^3"] = new RevitUnitConversion(UnitTypeId.CubicMeters, 1, 0);
            converters["dm^3"] = new RevitUnitConversion(UnitTypeId.CubicCentimeters, 1000, 0);
            converters["cm^3"] = new RevitUnitConversion(UnitTypeId.CubicCentimeters, 1, 0);
            converters["mm^3"] = new RevitUnitConversion(UnitTypeId.CubicMillimeters, 1, 0);

            converters["km3"] = new RevitUnitConversion(UnitTypeId.CubicMeters, 1e9, 0);
            converters["m3"] = new RevitUnitConversion(UnitTypeId.CubicMeters, 1, 0);
            converters["dm3"] = new RevitUnitConversion(UnitTypeId.CubicCentimeters, 1000, 0);
            converters["cm3"] = new RevitUnitConversion(UnitTypeId.CubicCentimeters, 1, 0);
            converters["mm3"] = new RevitUnitConversion(UnitTypeId.CubicMillimeters, 1, 0);

            converters["cuft"] = new RevitUnitConversion(UnitTypeId.CubicFeet, 1, 0);
            converters["cuin"] = new RevitUnitConversion(UnitTypeId.CubicInches, 1, 0);
            #endregion
            #region Mass
            // Tonnes and kilograms map directly; grams are read as kilograms and scaled by 0.001,
            // so 500 g gives the internal value of 0.5 kg.
            converters["t"] = new RevitUnitConversion(UnitTypeId.Tonnes, 1, 0);
            converters["kg"] = new RevitUnitConversion(UnitTypeId.Kilograms, 1, 0);
            converters["g"] = new RevitUnitConversion(UnitTypeId.Kilograms, 0.001, 0);
            converters["oz"] = new RevitUnitConversion(UnitTypeId.Kilograms, 0.0283495, 0);
            // Five spellings of pound, with and without a trailing dot, share one conversion.
            converters["pound"] = new RevitUnitConversion(UnitTypeId.PoundsMass, 1, 0);
            converters["lbs"] = new RevitUnitConversion(UnitTypeId.PoundsMass, 1, 0);
            converters["lbs."] = new RevitUnitConversion(UnitTypeId.PoundsMass, 1, 0);
            converters["lb"] = new RevitUnitConversion(UnitTypeId.PoundsMass, 1, 0);
            converters["lb."] = new RevitUnitConversion(UnitTypeId.PoundsMass, 1, 0);
            #endregion
            #region Time
            // Weeks and days are expressed in hours: 24 * 7 gives 168, so 2 weeks is read as 2 h
            // and scaled to the internal value of 336 h.
            converters["weeks"] = new RevitUnitConversion(UnitTypeId.Hours, 24 * 7, 0);
            converters["days"] = new RevitUnitConversion(UnitTypeId.Hours, 24, 0);
            converters["hrs"] = new RevitUnitConversion(UnitTypeId.Hours, 1, 0);
            converters["std"] = new RevitUnitConversion(UnitTypeId.Hours, 1, 0);
            // The single-letter keys "d", "h" and "s" claim those letters for time, so any input
            // that lower-cases to one of them resolves to a duration.
            converters["d"] = new RevitUnitConversion(UnitTypeId.Hours, 24, 0);
            converters["h"] = new RevitUnitConversion(UnitTypeId.Hours, 1, 0);
            converters["min"] = new RevitUnitConversion(UnitTypeId.Minutes, 1, 0);
            converters["s"] = new RevitUnitConversion(UnitTypeId.Seconds, 1, 0);
            converters["ms"] = new RevitUnitConversion(UnitTypeId.Milliseconds, 1, 0);
            // Nanoseconds are read as milliseconds and scaled by 0.000001, since 1 ns is 1e-6 ms.
            converters["ns"] = new RevitUnitConversion(UnitTypeId.Milliseconds, 0.000001, 0);
            #endregion
            #region Temperature
            // Every entry in this table has an Offset of 0, so temperatures rely on UnitUtils
            // alone for the shift between Kelvin, Celsius and Fahrenheit; the factor of 1 leaves
            // that shift intact in both directions.
            converters["kelvin"] = new RevitUnitConversion(UnitTypeId.Kelvin, 1, 0);
            converters["celsius"] = new RevitUnitConversion(UnitTypeId.Celsius, 1, 0);
            converters["fahrenheit"] = new RevitUnitConversion(UnitTypeId.Fahrenheit, 1, 0);
            // Single letters and degree-sign forms are aliases; an input of "C" or "°C" reaches
            // them after lower-casing.
            converters["k"] = new RevitUnitConversion(UnitTypeId.Kelvin, 1, 0);
            converters["c"] = new RevitUnitConversion(UnitTypeId.Celsius, 1, 0);
            converters["f"] = new RevitUnitConversion(UnitTypeId.Fahrenheit, 1, 0);
            converters["°k"] = new RevitUnitConversion(UnitTypeId.Kelvin, 1, 0);
            converters["°c"] = new RevitUnitConversion(UnitTypeId.Celsius, 1, 0);
            converters["°f"] = new RevitUnitConversion(UnitTypeId.Fahrenheit, 1, 0);
            #endregion
            #region Force
            // Lower-casing makes "N" match this key; "kg*m/s^2" is the same unit spelled out.
            converters["n"] = new RevitUnitConversion(UnitTypeId.Newtons, 1, 0);
            converters["kg*m/s^2"] = new RevitUnitConversion(UnitTypeId.Newtons, 1, 0);

            #endregion
            #region Pressure
            // Lower-casing folds prefixes that differ only in case, so both "MPa" and "mPa"
            // resolve to megapascals here.
            converters["mpa"] = new RevitUnitConversion(UnitTypeId.Megapascals, 1, 0);
            converters["kpa"] = new RevitUnitConversion(UnitTypeId.Kilopascals, 1, 0);
            converters["pa"] = new RevitUnitConversion(UnitTypeId.Pascals, 1, 0);
            converters["psi"] = new RevitUnitConversion(UnitTypeId.PoundsForcePerSquareInch, 1, 0);
            converters["n/m^2"] = new RevitUnitConversion(UnitTypeId.NewtonsPerSquareMeter, 1, 0);
            converters["kg/(m*s^2)"] = new RevitUnitConversion(UnitTypeId.Pascals, 1, 0);
            converters["bar"] = new RevitUnitConversion(UnitTypeId.Bars, 1, 0);
            // Millibar is read as bar and scaled by 0.001: 500 mbar is read as 500 bar and gives
            // the internal value of 0.5 bar.
            converters["mbar"] = new RevitUnitConversion(UnitTypeId.Bars, 0.001, 0);
            // Water-column heights are read as bar and scaled by the factors given here; the
            // millimetre forms use one thousandth of the metre factor.
            converters["mws"] = new RevitUnitConversion(UnitTypeId.Bars, 0.0980665, 0);
            converters["m w.c."] = new RevitUnitConversion(UnitTypeId.Bars, 0.0980665, 0);
            converters["mmws"] = new RevitUnitConversion(UnitTypeId.Bars, 0.0000980665, 0);
            converters["mm w.c."] = new RevitUnitConversion(UnitTypeId.Bars, 0.0000980665, 0);
            // 1 N/mm² equals 1e6 Pa, so the value is read as pascals and scaled by 1e6.
            converters["n/mm^2"] = new RevitUnitConversion(UnitTypeId.Pascals, 1e6, 0);
            #endregion
            #region Velocity
            converters["km/h"] = new RevitUnitConversion(UnitTypeId.KilometersPerHour, 1, 0);
            converters["m/s"] = new RevitUnitConversion(UnitTypeId.MetersPerSecond, 1, 0);
            converters["m/sec"] = new RevitUnitConversion(UnitTypeId.MetersPerSecond, 1, 0);
            #endregion
            #region Density
            // Densities are all brought to kilograms per cubic metre, with the factor being the
            // number of named volumes in a cubic metre; 7.85 kg/dm³ becomes the internal value of
            // 7850 kg/m³ because 1 m³ holds 1000 dm³.
            converters["kg/m³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1, 0);
            converters["kg/dm³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000, 0);
            converters["kg/cm³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000, 0);
            converters["kg/mm³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000000, 0);

            converters["kg/m^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1, 0);
            converters["kg/dm^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000, 0);
            converters["kg/cm^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000, 0);
            converters["kg/mm^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000000, 0);

            converters["kg/m3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1, 0);
            converters["kg/dm3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000, 0);
            converters["kg/cm3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000, 0);
            converters["kg/mm3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000000, 0);

            // Gram-based densities carry an extra 0.001, so "g/dm³" has factor 1 (1 g/dm³ = 1
            // kg/m³) and "g/cm³" has factor 1000.
            converters["g/m³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 0.001, 0);
            converters["g/dm³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1, 0);
            converters["g/cm³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000, 0);
            converters["g/mm³"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000, 0);

            converters["g/m^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 0.001, 0);
            converters["g/dm^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1, 0);
            converters["g/cm^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000, 0);
            converters["g/mm^3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000, 0);

            converters["g/m3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 0.001, 0);
            converters["g/dm3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1, 0);
            converters["g/cm3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000, 0);
            converters["g/mm3"] = new RevitUnitConversion(UnitTypeId.KilogramsPerCubicMeter, 1000000, 0);
            #endregion
            #region Mass Flow
            converters["m3/h"] = new RevitUnitConversion(UnitTypeId.CubicMetersPerHour, 1, 0);
            // Cubic metres per minute are read as cubic metres per hour and multiplied by 60.
            converters["m3/min"] = new RevitUnitConversion(UnitTypeId.CubicMetersPerHour, 60, 0);
            converters["m3/s"] = new RevitUnitConversion(UnitTypeId.CubicMetersPerSecond, 1, 0);

            // Hectolitre rates go through litres per second: 1 hl/h is 100 L over 3600 s, which is
            // 1/36 L/s; 1 hl/min is 100/60 L/s and 1 hl/s is 100 L/s. The 1.0 and 100.0 literals
            // keep the division in floating point, where the integer 1 / 36 would be 0.
            converters["hl/h"] = new RevitUnitConversion(UnitTypeId.LitersPerSecond, 1.0 / 36, 0);
            converters["hl/min"] = new RevitUnitConversion(UnitTypeId.LitersPerSecond, 100.0 / 60, 0);
            converters["hl/s"] = new RevitUnitConversion(UnitTypeId.LitersPerSecond, 100, 0);

            // Litres per hour and per minute divide by 3600 and 60 in the same way.
            converters["l/h"] = new RevitUnitConversion(UnitTypeId.LitersPerSecond, 1.0 / 3600, 0);
            converters["l/min"] = new RevitUnitConversion(UnitTypeId.LitersPerSecond, 1.0 / 60, 0);
            converters["l/s"] = new RevitUnitConversion(UnitTypeId.LitersPerSecond, 1, 0);

            converters["kg/h"] = new RevitUnitConversion(UnitTypeId.KilogramsPerHour, 1, 0);
            converters["kg/min"] = new RevitUnitConversion(UnitTypeId.KilogramsPerMinute, 1, 0);
            converters["kg/s"] = new RevitUnitConversion(UnitTypeId.KilogramsPerSecond, 1, 0);

            #endregion
            #region Energy
            converters["j"] = new RevitUnitConversion(UnitTypeId.Joules, 1, 0);
            // Lower-casing sends both "Nm" and "nm" to this key, which maps to newton metres.
            converters["nm"] = new RevitUnitConversion(UnitTypeId.NewtonMeters, 1, 0);
            converters["kcal"] = new RevitUnitConversion(UnitTypeId.Kilocalories, 1, 0);
            converters["ps"] = new RevitUnitConversion(UnitTypeId.Horsepower, 1, 0);
            #endregion
            #region Rotation
            // Per-hour and per-minute rates are brought to cycles per second. For example, 1500
            // 1/min divided by 60 gives 25 Hz. "u/min" uses the same factor.
            converters["1/h"] = new RevitUnitConversion(UnitTypeId.CyclesPerSecond, 1.0 / 3600, 0);
            converters["1/min"] = new RevitUnitConversion(UnitTypeId.CyclesPerSecond, 1.0 / 60, 0);
            converters["1/s"] = new RevitUnitConversion(UnitTypeId.CyclesPerSecond, 1, 0);
            converters["u/min"] = new RevitUnitConversion(UnitTypeId.CyclesPerSecond, 1.0 / 60, 0);
            converters["sec-1"] = new RevitUnitConversion(UnitTypeId.CyclesPerSecond, 1, 0);
            #endregion
            #region Dynamic Viscosity
            converters["cp"] = new RevitUnitConversion(UnitTypeId.Centipoises, 1, 0);
            // 1 kg/(m·s) is 1 Pa·s, which is 1000 cP, hence the factor; "10^-6kg/m s" is a
            // millionth of that, giving 0.001.
            converters["kg/m s"] = new RevitUnitConversion(UnitTypeId.Centipoises, 1000, 0);
            converters["n s/m^2"] = new RevitUnitConversion(UnitTypeId.Centipoises, 1000, 0);
            converters["n s/m²"] = new RevitUnitConversion(UnitTypeId.Centipoises, 1000, 0);
            converters["10^-6kg/m s"] = new RevitUnitConversion(UnitTypeId.Centipoises, 0.001, 0);
            converters["cst"] = new RevitUnitConversion(UnitTypeId.Centipoises, 1, 0);
            converters["m2/s"] = new RevitUnitConversion(UnitTypeId.Centipoises, 1e6, 0);
            converters["mm2/s"] = new RevitUnitConversion(UnitTypeId.Centipoises, 1, 0);
            #endregion
            #region Electrical
            // The single letters "a" and "v" claim amperes and volts after lower-casing.
            converters["a"] = new RevitUnitConversion(UnitTypeId.Amperes, 1, 0);
            converters["v"] = new RevitUnitConversion(UnitTypeId.Volts, 1, 0);
            converters["kg m3/a s3"] = new RevitUnitConversion(UnitTypeId.OhmMeters, 1, 0);
            converters["va"] = new RevitUnitConversion(UnitTypeId.Watts, 1, 0);
            converters["w"] = new RevitUnitConversion(UnitTypeId.Watts, 1, 0);
            converters["kw"] = new RevitUnitConversion(UnitTypeId.Kilowatts, 1, 0);

            // BTU rates map one-to-one onto the matching Revit units.
            converters["btu/h"] = new RevitUnitConversion(UnitTypeId.BritishThermalUnitsPerHour, 1, 0);
            converters["btu/s"] = new RevitUnitConversion(UnitTypeId.BritishThermalUnitsPerSecond, 1, 0);

            converters["w/m k"] = new RevitUnitConversion(UnitTypeId.WattsPerMeterKelvin, 1, 0);
            converters["w/(m k)"] = new RevitUnitConversion(UnitTypeId.WattsPerMeterKelvin, 1, 0);
            // The "mw" and "10^-3w" forms share a factor of 0.001 on watts per metre kelvin.
            converters["mw/m k"] = new RevitUnitConversion(UnitTypeId.WattsPerMeterKelvin, 0.001, 0);
            converters["10^-3w/m k"] = new RevitUnitConversion(UnitTypeId.WattsPerMeterKelvin, 0.001, 0);

            // The area-based coefficient has spellings with and without parentheses and "*", each
            // of which needs its own key.
            converters["w/m2 k"] = new RevitUnitConversion(UnitTypeId.WattsPerSquareMeterKelvin, 1, 0);
            converters["mw/m2 k"] = new RevitUnitConversion(UnitTypeId.WattsPerSquareMeterKelvin, 0.001, 0);
            converters["10^-3w/m2 k"] = new RevitUnitConversion(UnitTypeId.WattsPerSquareMeterKelvin, 0.001, 0);

            converters["n/m"] = new RevitUnitConversion(UnitTypeId.NewtonsPerMeter, 1, 0);

            converters["kj/(m2*k)"] = new RevitUnitConversion(UnitTypeId.KilojoulesPerSquareMeterKelvin, 1, 0);

            converters["w/(m2*k)"] = new RevitUnitConversion(UnitTypeId.WattsPerSquareMeterKelvin, 1, 0);

            converters["j/g c"] = new RevitUnitConversion(UnitTypeId.JoulesPerGramDegreeCelsius, 1, 0);
            converters["j/(g °c)"] = new RevitUnitConversion(UnitTypeId.JoulesPerGramDegreeCelsius, 1, 0);

            // Two spellings of this unit, with and without parentheses and a superscript, map to
            // the same Revit unit.
            converters["ng/pa s m2"] = new RevitUnitConversion(UnitTypeId.NanogramsPerPascalSecondSquareMeter, 1, 0);
            converters["ng/(pa s m²)"] = new RevitUnitConversion(UnitTypeId.NanogramsPerPascalSecondSquareMeter, 1, 0);

            converters["1/c"] = new RevitUnitConversion(UnitTypeId.InverseDegreesCelsius, 1, 0);
            #endregion
            // This key sits outside the Electrical region and has no parameterTypes entry, so
            // GetMatchingParameterType reports it as "Number".
            converters["ωm"] = new RevitUnitConversion(UnitTypeId.OhmMeters, 1, 0);
            #region PARAMETER TYPES

            // The empty symbol is listed explicitly and yields "Number", the same result as the
            // fallback for an unknown symbol. converters has no "" key, so an empty symbol leaves
            // values unchanged in both conversion methods.
            parameterTypes[""] = "Number";

            // The keys below repeat the spellings used in converters; each value names the
            // parameter kind that a value with that symbol should be stored as.
            parameterTypes["km"] = "Length";
            parameterTypes["m"] = "Length";
            parameterTypes["dm"] = "Length";
            parameterTypes["cm"] = "Length";
            parameterTypes["mm"] = "Length";
            parameterTypes["µm"] = "Length";
            parameterTypes["feet"] = "Length";
            parameterTypes["inch"] = "Length";
            parameterTypes["inch/10"] = "Length";
            parameterTypes["inch/100"] = "Length";

            parameterTypes["ft"] = "Length";
            parameterTypes["in"] = "Length";
            parameterTypes["rad"] = "Angle";
            parameterTypes["grad"] = "Angle";
            parameterTypes["deg"] = "Angle";
            parameterTypes["°"] = "Angle";
            parameterTypes["km²"] = "Area";
            parameterTypes["m²"] = "Area";
            parameterTypes["dm²"] = "Area";
            parameterTypes["cm²"] = "Area";
            parameterTypes["mm²"] = "Area";
            parameterTypes["km^2"] = "Area";
            parameterTypes["m^2"] = "Area";
            parameterTypes["dm^2"] = "Area";
            parameterTypes["cm^2"] = "Area";
            parameterTypes["mm^2"] = "Area";
            parameterTypes["km2"] = "Area";
            parameterTypes["m2"] = "Area";
            parameterTypes["dm2"] = "Area";
            parameterTypes["cm2"] = "Area";
            parameterTypes["mm2"] = "Area";
            parameterTypes["sqft"] = "Area";
            parameterTypes["sqin"] = "Area";
            parameterTypes["km³"] = "Volume";
            parameterTypes["m³"] = "Volume";
            parameterTypes["dm³"] = "Volume";
            parameterTypes["cm³"] = "Volume";
            parameterTypes["mm³"] = "Volume";
            parameterTypes["km^3"] = "Volume";
            parameterTypes["m^3"] = "Volume";
            parameterTypes["dm^3"] = "Volume";
            parameterTypes["cm^3"] = "Volume";
            parameterTypes["mm^3"] = "Volume";
            parameterTypes["km3"] = "Volume";
            parameterTypes["m3"] = "Volume";
            parameterTypes["dm3"] = "Volume";
            parameterTypes["cm3"] = "Volume";
            parameterTypes["mm3"] = "Volume";
            parameterTypes["cuft"] = "Volume";
            parameterTypes["cuin"] = "Volume";
            parameterTypes["t"] = "Mass";
            parameterTypes["kg"] = "Mass";
            parameterTypes["g"] = "Mass";
            parameterTypes["oz"] = "Mass";
            parameterTypes["pound"] = "Mass";
            parameterTypes["lbs"] = "Mass";
            parameterTypes["lbs."] = "Mass";
            parameterTypes["lb"] = "Mass";
            parameterTypes["lb."] = "Mass";
            parameterTypes["weeks"] = "Time";
            parameterTypes["days"] = "Time";
            parameterTypes["hrs"] = "Time";
            parameterTypes["std"] = "Time";
            parameterTypes["d"] = "Time";
            parameterTypes["h"] = "Time";
            parameterTypes["min"] = "Time";
            parameterTypes["s"] = "Time";
            parameterTypes["ms"] = "Time";
            parameterTypes["ns"] = "Time";
            parameterTypes["kelvin"] = "PipingTemperature";
            parameterTypes["celsius"] = "PipingTemperature";
            parameterTypes["fahrenheit"] = "PipingTemperature";
            parameterTypes["k"] = "PipingTemperature";
            parameterTypes["c"] = "PipingTemperature";
            parameterTypes["f"] = "PipingTemperature";
            parameterTypes["°k"] = "PipingTemperature";
            parameterTypes["°c"] = "PipingTemperature";
            parameterTypes["°f"] = "PipingTemperature";
            parameterTypes["n"] = "Force";
            parameterTypes["kg*m/s^2"] = "Force";
            // Every pressure symbol reports "PipingPressure", including "n/mm^2", whose converter
            // works in pascals.
            parameterTypes["mpa"] = "PipingPressure";
            parameterTypes["kpa"] = "PipingPressure";
            parameterTypes["pa"] = "PipingPressure";
            parameterTypes["psi"] = "PipingPressure";
            parameterTypes["n/m^2"] = "PipingPressure";
            parameterTypes["kg/(m*s^2)"] = "PipingPressure";
            parameterTypes["bar"] = "PipingPressure";
            parameterTypes["mbar"] = "PipingPressure";
            parameterTypes["mws"] = "PipingPressure";
            parameterTypes["m w.c."] = "PipingPressure";
            parameterTypes["mmws"] = "PipingPressure";
            parameterTypes["mm w.c."] = "PipingPressure";
            parameterTypes["n/mm^2"] = "PipingPressure";
            parameterTypes["km/h"] = "Speed";
            parameterTypes["m/s"] = "Speed";
            parameterTypes["m/sec"] = "Speed";
            parameterTypes["kg/m³"] = "MassDensity";
            parameterTypes["kg/dm³"] = "MassDensity";
            parameterTypes["kg/cm³"] = "MassDensity";
            parameterTypes["kg/mm³"] = "MassDensity";
            parameterTypes["kg/m^3"] = "MassDensity";
            parameterTypes["kg/dm^3"] = "MassDensity";
            parameterTypes["kg/cm^3"] = "MassDensity";
            parameterTypes["kg/mm^3"] = "MassDensity";
            parameterTypes["kg/m3"] = "MassDensity";
            parameterTypes["kg/dm3"] = "MassDensity";
            parameterTypes["kg/cm3"] = "MassDensity";
            parameterTypes["kg/mm3"] = "MassDensity";
            parameterTypes["g/m³"] = "MassDensity";
            parameterTypes["g/dm³"] = "MassDensity";
            parameterTypes["g/cm³"] = "MassDensity";
            parameterTypes["g/mm³"] = "MassDensity";
            parameterTypes["g/m^3"] = "MassDensity";
            parameterTypes["g/dm^3"] = "MassDensity";
            parameterTypes["g/cm^3"] = "MassDensity";
            parameterTypes["g/mm^3"] = "MassDensity";
            parameterTypes["g/m3"] = "MassDensity";
            parameterTypes["g/dm3"] = "MassDensity";
            parameterTypes["g/cm3"] = "MassDensity";
            parameterTypes["g/mm3"] = "MassDensity";
            // Flow rates report "Number" even though converters scales them into flow units,
            // because the kind and the converted value come from separate tables.
            parameterTypes["m3/h"] = "Number";
            parameterTypes["m3/min"] = "Number";
            parameterTypes["m3/s"] = "Number";
            parameterTypes["hl/h"] = "Number";
            parameterTypes["hl/min"] = "Number";
            parameterTypes["hl/s"] = "Number";
            parameterTypes["l/h"] = "Number";
            parameterTypes["l/min"] = "Number";
            parameterTypes["l/s"] = "Number";
            parameterTypes["kg/h"] = "Number";
            parameterTypes["kg/min"] = "Number";
            parameterTypes["kg/s"] = "Number";
            parameterTypes["j"] = "Energy";
            parameterTypes["nm"] = "Energy";
            parameterTypes["kcal"] = "Energy";
            parameterTypes["ps"] = "HvacPower";
            parameterTypes["1/h"] = "Rotation";
            parameterTypes["1/min"] = "Rotation";
            parameterTypes["1/s"] = "Rotation";
            parameterTypes["u/min"] = "Rotation";
            parameterTypes["sec-1"] = "Rotation";
            parameterTypes["cp"] = "PipingViscosity";
            parameterTypes["kg/m s"] = "PipingViscosity";
            parameterTypes["n s/m^2"] = "PipingViscosity";
            parameterTypes["n s/m²"] = "PipingViscosity";
            parameterTypes["10^-6kg/m s"] = "PipingViscosity";
            parameterTypes["cst"] = "PipingViscosity";
            parameterTypes["m2/s"] = "PipingViscosity";
            parameterTypes["mm2/s"] = "PipingViscosity";
            parameterTypes["a"] = "Current";
            parameterTypes["v"] = "ElectricalPotential";
            parameterTypes["kg m3/a s3"] = "Number";
            parameterTypes["va"] = "ElectricalPower";
            parameterTypes["w"] = "ElectricalPower";
            parameterTypes["kw"] = "ElectricalPower";
            parameterTypes["btu/h"] = "HvacPower";
            parameterTypes["btu/s"] = "HvacPower";
            parameterTypes["w/m k"] = "Number";
            parameterTypes["w/(m k)"] = "Number";
            parameterTypes["mw/m k"] = "Number";
            parameterTypes["10^-3w/m k"] = "Number";
            parameterTypes["w/m2 k"] = "Number";
            parameterTypes["mw/m2 k"] = "Number";
            parameterTypes["10^-3w/m2 k"] = "Number";
            parameterTypes["n/m"] = "Number";
            parameterTypes["kj/(m2*k)"] = "Number";
            parameterTypes["w/(m2*k)"] = "Number";
            parameterTypes["j/g c"] = "SpecificHeat";
            parameterTypes["j/(g °c)"] = "SpecificHeat";
            parameterTypes["ng/pa s m2"] = "Permeability";
            parameterTypes["ng/(pa s m²)"] = "Permeability";
            parameterTypes["1/c"] = "Number";
            #endregion
        }

        /// <summary>
        /// A catalog value is handed to the host as if it were in RevitUnitType; the host result
        /// is then multiplied by Factor, and Offset is added.
        /// </summary>
        private struct RevitUnitConversion
        {
            /// <summary>
            /// The Revit unit that the incoming value is interpreted in before UnitUtils converts
            /// it to internal units.
            /// </summary>
            public ForgeTypeId RevitUnitType;

            /// <summary>
            /// Multiplier applied after the host conversion, so that a related unit can stand in:
            /// 1000 turns metres into kilometres. It is divided by on the way back; no table entry
            /// sets it to zero.
            /// </summary>
            public double Factor;

            /// <summary>
            /// Added after scaling and subtracted first on the way back; every entry in this class
            /// sets it to 0.
            /// </summary>
            public double Offset;

            /// <summary>
            /// RevitUnitConversion is a struct, so each table lookup hands out a copy of these
            /// three fields.
            /// </summary>
            public RevitUnitConversion(ForgeTypeId revitUnitType, double factor, double offset)
            {
                RevitUnitType = revitUnitType;
                Factor = factor;
                Offset = offset;
            }
        }

        /// <summary>
        /// Converts the given value from the specified unit to Revit's internal units; an unknown
        /// unit leaves the value unchanged.
        /// </summary>
        /// <param name="pUnitSymbol">the unit symbol of the unit in which the value is given</param>
        /// <param name="value">the value to be converted</param>
        /// <returns>the value in Revit's internal units</returns>
        public static double ConvertToInternalUnits(string pUnitSymbol, double value)
        {
            // TryGetValue fills this only when the symbol is found; otherwise it stays default and
            // is not read.
            RevitUnitConversion conv;
            // Lower-casing with the invariant culture matches the lower-case keys regardless of
            // the current culture. Surrounding spaces are not trimmed, so " mm" misses. A null
            // symbol throws NullReferenceException here.
            if (converters.TryGetValue(pUnitSymbol.ToLowerInvariant(), out conv))
            {
                // The steps run as host conversion, then Factor, then Offset.
                // ConvertFromInternalUnits undoes them in reverse order, which restores the
                // original value whenever the factor can pass through the host conversion, as it
                // does for linear units and for the factor-1 temperature entries.
                return UnitUtils.ConvertToInternalUnits(value, conv.RevitUnitType) * conv.Factor + conv.Offset;
            }

            // An unknown symbol returns the input as-is, so callers cannot tell from the result
            // whether a conversion happened.
            return value;
        }

        /// <summary>
        /// Converts the given value from Revit's internal units to the specified unit; an unknown
        /// unit leaves the value unchanged.
        /// </summary>
        /// <param name="pUnitSymbol">the unit symbol of the unit to which the value should be converted</param>
        /// <param name="value">the value to be converted</param>
        /// <returns>the value in the specified unit</returns>
        public static double ConvertFromInternalUnits(string pUnitSymbol, double value)
        {
            RevitUnitConversion conv;
            // Same lookup rules as ConvertToInternalUnits, including the exception on a null
            // symbol.
            if (converters.TryGetValue(pUnitSymbol.ToLowerInvariant(), out conv))
            {
                // Reverses the forward steps: remove Offset, convert out of internal units, then
                // divide by Factor. For "km", about 6561.7 internal feet converts to about 2000 m,
                // and dividing by 1000 gives 2.
                return UnitUtils.ConvertFromInternalUnits(value - conv.Offset, conv.RevitUnitType) / conv.Factor;
            }

            // As in the forward direction, an unknown symbol passes the value through unchanged.
            return value;
        }

        /// <summary>
        /// Returns the parameter kind (a SpecTypeId name) for a unit symbol; "Number" for an
        /// unknown one.
        /// </summary>
        public static string GetMatchingParameterType(string pUnitSymbol)
        {
            string parameterType;
            // Same lower-casing as the conversions; a null symbol throws here too.
            if (parameterTypes.TryGetValue(pUnitSymbol.ToLowerInvariant(), out parameterType))
            {
                return parameterType;
            }

            // This is also the result for symbols that have a converter but no kind entry, such as
            // "ωm".
            return "Number";
        }
    }
}
