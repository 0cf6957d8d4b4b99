/*
 * Converts numeric values between textual unit symbols and Revit's internal units, and picks a
 * Revit parameter type name for a symbol. A static constructor builds two lookup tables once, both
 * keyed by lowercase symbol text. The first pairs each symbol with a Revit display unit plus a
 * scale factor and offset. The second pairs symbols with ParameterType member names. Each public
 * method lowercases its symbol before lookup, so keys must be stored in lowercase. Conversion goes
 * through Revit's UnitUtils for the display unit, then applies factor and offset, and the reverse
 * method undoes those steps in the opposite order; unknown symbols pass values through unchanged
 * and fall back to the Number type.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
  /// <summary>
  /// Static helper with no instance state. Both tables are filled in the static constructor before
  /// any member runs, and the shown code only reads them afterwards.
  /// </summary>
  public static class RevitUnitUtils
  {
    /// <summary>
    /// One conversion table entry: a Revit display unit that UnitUtils understands, plus a linear
    /// correction for symbols Revit has no display unit for. For example, "km" borrows meters and
    /// scales by 1000.
    /// </summary>
    private struct RevitUnitConversion
    {
      /// <summary>
      /// The unit handed to UnitUtils in both directions. Several symbols share one display unit
      /// and differ only in Factor, e.g. "kg", "g" and "oz" all use kilograms.
      /// </summary>
      public DisplayUnitType RevitUnitType;

      /// <summary>
      /// How many display units make one unit of the symbol. It multiplies the internal value when
      /// converting in and divides it when converting out, so it must be nonzero; every entry in
      /// the table sets one.
      /// </summary>
      public double Factor;

      /// <summary>
      /// Added after scaling when converting in and subtracted before UnitUtils when converting
      /// out. Every entry built in the static constructor passes 0, so it currently has no effect
      /// on results.
      /// </summary>
      public double Offset;

      /// <summary>
      /// Positional constructor used by every table entry; arguments are the display unit, the
      /// factor, then the offset.
      /// </summary>
      public RevitUnitConversion(DisplayUnitType revitUnitType, double factor, double offset)
      {
        RevitUnitType = revitUnitType;
        Factor = factor;
        Offset = offset;
      }
    }

    /// <summary>
    /// Maps a lowercase unit symbol to its conversion. Symbols missing here are treated as already
    /// being in internal units.
    /// </summary>
    private static IDictionary<string, RevitUnitConversion> converters;
    /// <summary>
    /// Maps a lowercase unit symbol to the name of a ParameterType member, stored as a string
    /// produced by ToString(). Its key set differs from the converters table in both directions.
    /// </summary>
    private static IDictionary<string, string> parameterTypes;
    
    /// <summary>
    /// Runs once, before the first use of the class. Entries are written with the indexer, so a
    /// repeated key replaces the earlier value instead of throwing; if anything here threw, every
    /// later access to the class would fail with a TypeInitializationException.
    /// </summary>
    static RevitUnitUtils()
    {
      // Entries are grouped by physical quantity. Spelling variants such as "m²", "m^2" and "m2"
      // each get their own entry with identical values, because lookup matches the exact
      // lowercased text and does no parsing.
      converters = new Dictionary<string, RevitUnitConversion>();

      //length
      converters["km"] = new RevitUnitConversion(DisplayUnitType.DUT_METERS, 1000.0, 0);
      // The "km" entry above borrows meters with factor 1000. Example: 2 km gives UnitUtils 2 m,
      // which is about 6.5617 internal feet; multiplied by 1000 this becomes 6561.68 feet, which
      // is 2 km.
      converters["m"] = new RevitUnitConversion(DisplayUnitType.DUT_METERS, 1.0, 0);
      converters["dm"] = new RevitUnitConversion(DisplayUnitType.DUT_DECIMETERS, 1.0, 0);
      converters["cm"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIMETERS, 1.0, 0);
      converters["mm"] = new RevitUnitConversion(DisplayUnitType.DUT_MILLIMETERS, 1.0, 0);
      // Micrometres reuse millimeters scaled by 0.001; 5 µm becomes the internal value of 5 mm
      // times 0.001, i.e. of 0.005 mm.
      converters["µm"] = new RevitUnitConversion(DisplayUnitType.DUT_MILLIMETERS, 0.001, 0);
      converters["feet"] = new RevitUnitConversion(DisplayUnitType.DUT_DECIMAL_FEET, 1.0, 0);
      converters["inch"] = new RevitUnitConversion(DisplayUnitType.DUT_DECIMAL_INCHES, 1.0, 0);
      // "inch/10" and "inch/100" are literal symbols, not expressions; they reuse inches with
      // factors 0.1 and 0.01.
      converters["inch/10"] = new RevitUnitConversion(DisplayUnitType.DUT_DECIMAL_INCHES, 0.1, 0);
      converters["inch/100"] = new RevitUnitConversion(DisplayUnitType.DUT_DECIMAL_INCHES, 0.01, 0);
      // "in" and "ft" are short aliases that duplicate the "inch" and "feet" entries.
      converters["in"] = new RevitUnitConversion(DisplayUnitType.DUT_DECIMAL_INCHES, 1.0, 0);
      converters["ft"] = new RevitUnitConversion(DisplayUnitType.DUT_DECIMAL_FEET, 1.0, 0);

      //angle
      converters["rad"] = new RevitUnitConversion(DisplayUnitType.DUT_RADIANS, 1.0, 0);
      // These three symbols, and "°" below, share one degrees entry with factor 1, so they convert
      // identically.
      converters["grad"] = new RevitUnitConversion(DisplayUnitType.DUT_DEGREES_AND_MINUTES, 1.0, 0);
      converters["deg"] = new RevitUnitConversion(DisplayUnitType.DUT_DEGREES_AND_MINUTES, 1.0, 0);
      converters["°"] = new RevitUnitConversion(DisplayUnitType.DUT_DEGREES_AND_MINUTES, 1.0, 0);

      //area
      converters["km²"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_METERS, 1000000.0, 0);
      converters["m²"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_METERS, 1.0, 0);
      // Square decimetres reuse square centimeters with factor 100, since 1 dm² equals 100 cm².
      // Example: 3 dm² becomes the internal value of 3 cm² times 100, which equals the internal
      // value of 300 cm².
      converters["dm²"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_CENTIMETERS, 100.0, 0);
      converters["cm²"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_CENTIMETERS, 1.0, 0);
      converters["mm²"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_MILLIMETERS, 1.0, 0);
      // Caret spellings repeat the superscript entries above unchanged.
      converters["km^2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_METERS, 1000000.0, 0);
      converters["m^2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_METERS, 1.0, 0);
      converters["dm^2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_CENTIMETERS, 100.0, 0);
      converters["cm^2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_CENTIMETERS, 1.0, 0);
      converters["mm^2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_MILLIMETERS, 1.0, 0);
      // Plain digit spellings repeat the same values once more, so "m2", "m^2" and "m²" all
      // resolve to the same square meters entry.
      converters["km2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_METERS, 1000000.0, 0);
      converters["m2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_METERS, 1.0, 0);
      converters["dm2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_CENTIMETERS, 100.0, 0);
      converters["cm2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_CENTIMETERS, 1.0, 0);
      converters["mm2"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_MILLIMETERS, 1.0, 0);
      // Imperial areas map straight onto Revit's own square feet and square inches with factor 1.
      converters["sqft"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_FEET, 1.0, 0);
      converters["sqin"] = new RevitUnitConversion(DisplayUnitType.DUT_SQUARE_INCHES, 1.0, 0);

      //volume
      converters["km³"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS, 1000000000.0, 0);
      converters["m³"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS, 1.0, 0);
      // Cubic decimetres reuse cubic centimeters with factor 1000, since 1 dm³ equals 1000 cm³.
      converters["dm³"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_CENTIMETERS, 1000.0, 0);
      converters["cm³"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_CENTIMETERS, 1.0, 0);
      converters["mm³"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_MILLIMETERS, 1.0, 0);
      converters["km^3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS, 1000000000.0, 0);
      converters["m^3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS, 1.0, 0);
      converters["dm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_CENTIMETERS, 1000.0, 0);
      converters["cm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_CENTIMETERS, 1.0, 0);
      converters["mm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_MILLIMETERS, 1.0, 0);
      converters["km3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS, 1000000000.0, 0);
      converters["m3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS, 1.0, 0);
      converters["dm3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_CENTIMETERS, 1000.0, 0);
      converters["cm3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_CENTIMETERS, 1.0, 0);
      converters["mm3"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_MILLIMETERS, 1.0, 0);
      converters["cuft"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_FEET, 1.0, 0);
      converters["cuin"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_INCHES, 1.0, 0);

      //mass
      converters["t"] = new RevitUnitConversion(DisplayUnitType.DUT_TONNES_MASS, 1.0, 0);
      converters["kg"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_MASS, 1.0, 0);
      // Grams and ounces have no display unit of their own here and reuse kilograms. Ounces use
      // 0.0283495 kg per ounce, so 10 oz becomes the internal value of 10 kg times 0.0283495.
      converters["g"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_MASS, 0.001, 0);
      converters["oz"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_MASS, 0.0283495, 0);
      converters["pound"] = new RevitUnitConversion(DisplayUnitType.DUT_POUNDS_MASS, 1.0, 0);
      // The pound spellings, including trailing-dot forms, need separate keys because lookup
      // compares exact text after lowercasing.
      converters["lbs"] = new RevitUnitConversion(DisplayUnitType.DUT_POUNDS_MASS, 1.0, 0);
      converters["lbs."] = new RevitUnitConversion(DisplayUnitType.DUT_POUNDS_MASS, 1.0, 0);
      converters["lb"] = new RevitUnitConversion(DisplayUnitType.DUT_POUNDS_MASS, 1.0, 0);
      converters["lb."] = new RevitUnitConversion(DisplayUnitType.DUT_POUNDS_MASS, 1.0, 0);

      //time
      converters["weeks"] = new RevitUnitConversion(DisplayUnitType.DUT_HOURS, 24.0 * 7, 0);
      // "weeks" above uses 24.0 * 7 = 168 hours. Days reuse hours with factor 24, so 2 days
      // becomes the internal value of 2 h times 24, i.e. of 48 h.
      converters["days"] = new RevitUnitConversion(DisplayUnitType.DUT_HOURS, 24.0, 0);
      converters["hrs"] = new RevitUnitConversion(DisplayUnitType.DUT_HOURS, 1.0, 0);
      // "std" is an alias for hours with the same entry as "hrs" and "h".
      converters["std"] = new RevitUnitConversion(DisplayUnitType.DUT_HOURS, 1.0, 0);
      converters["d"] = new RevitUnitConversion(DisplayUnitType.DUT_HOURS, 24.0, 0);
      converters["h"] = new RevitUnitConversion(DisplayUnitType.DUT_HOURS, 1.0, 0);
      converters["min"] = new RevitUnitConversion(DisplayUnitType.DUT_MINUTES, 1.0, 0);
      converters["s"] = new RevitUnitConversion(DisplayUnitType.DUT_SECONDS, 1.0, 0);
      converters["ms"] = new RevitUnitConversion(DisplayUnitType.DUT_MILLISECONDS, 1.0, 0);
      // Nanoseconds reuse milliseconds with factor 0.000001, since 1 ns is one millionth of a
      // millisecond.
      converters["ns"] = new RevitUnitConversion(DisplayUnitType.DUT_MILLISECONDS, 0.000001, 0);

      //temperature
      converters["kelvin"] = new RevitUnitConversion(DisplayUnitType.DUT_KELVIN, 1.0, 0);
      // Temperatures keep factor 1 and offset 0, so any shift between temperature scales comes
      // only from UnitUtils. Because the factor is applied after UnitUtils, a factor other than 1
      // on these entries would also scale the shifted value.
      converters["celsius"] = new RevitUnitConversion(DisplayUnitType.DUT_CELSIUS, 1.0, 0);
      converters["fahrenheit"] = new RevitUnitConversion(DisplayUnitType.DUT_FAHRENHEIT, 1.0, 0);
      // Because input is lowercased, "K", "C" and "F" reach these single-letter entries as well.
      converters["k"] = new RevitUnitConversion(DisplayUnitType.DUT_KELVIN, 1.0, 0);
      converters["c"] = new RevitUnitConversion(DisplayUnitType.DUT_CELSIUS, 1.0, 0);
      converters["f"] = new RevitUnitConversion(DisplayUnitType.DUT_FAHRENHEIT, 1.0, 0);
      converters["°k"] = new RevitUnitConversion(DisplayUnitType.DUT_KELVIN, 1.0, 0);
      converters["°c"] = new RevitUnitConversion(DisplayUnitType.DUT_CELSIUS, 1.0, 0);
      converters["°f"] = new RevitUnitConversion(DisplayUnitType.DUT_FAHRENHEIT, 1.0, 0);

      //force
      converters["n"] = new RevitUnitConversion(DisplayUnitType.DUT_NEWTONS, 1.0, 0);
      // A composite symbol such as "kg*m/s^2" matches only that exact spelling (in any letter
      // case); no unit arithmetic is parsed.
      converters["kg*m/s^2"] = new RevitUnitConversion(DisplayUnitType.DUT_NEWTONS, 1.0, 0);

      //stress
      converters["mpa"] = new RevitUnitConversion(DisplayUnitType.DUT_MEGAPASCALS, 1.0, 0);
      converters["kpa"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOPASCALS, 1.0, 0);
      converters["pa"] = new RevitUnitConversion(DisplayUnitType.DUT_PASCALS, 1.0, 0);
      converters["psi"] = new RevitUnitConversion(DisplayUnitType.DUT_POUNDS_FORCE_PER_SQUARE_INCH, 1.0, 0);
      converters["n/m^2"] = new RevitUnitConversion(DisplayUnitType.DUT_NEWTONS_PER_SQUARE_METER, 1.0, 0);
      converters["kg/(m*s^2)"] = new RevitUnitConversion(DisplayUnitType.DUT_PASCALS, 1.0, 0);
      converters["bar"] = new RevitUnitConversion(DisplayUnitType.DUT_BARS, 1.0, 0);
      // Millibar reuses bars with factor 0.001.
      converters["mbar"] = new RevitUnitConversion(DisplayUnitType.DUT_BARS, 0.001, 0);
      // A metre of water column is 0.0980665 bar, and the millimetre forms below use a thousandth
      // of that, 0.0000980665. The "w.c." spellings are aliases with the same factors.
      converters["mws"] = new RevitUnitConversion(DisplayUnitType.DUT_BARS, 0.0980665, 0);
      converters["m w.c."] = new RevitUnitConversion(DisplayUnitType.DUT_BARS, 0.0980665, 0);
      converters["mmws"] = new RevitUnitConversion(DisplayUnitType.DUT_BARS, 0.0000980665, 0);
      converters["mm w.c."] = new RevitUnitConversion(DisplayUnitType.DUT_BARS, 0.0000980665, 0);
      // 1 N/mm² equals 1,000,000 Pa, so 2 N/mm² becomes the internal value of 2 Pa times
      // 1,000,000.
      converters["n/mm^2"] = new RevitUnitConversion(DisplayUnitType.DUT_PASCALS, 1000000.0, 0);

      //velocity
      converters["km/h"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOMETERS_PER_HOUR, 1.0, 0);
      converters["m/s"] = new RevitUnitConversion(DisplayUnitType.DUT_METERS_PER_SECOND, 1.0, 0);
      // "m/sec" is an alias with the same entry as "m/s".
      converters["m/sec"] = new RevitUnitConversion(DisplayUnitType.DUT_METERS_PER_SECOND, 1.0, 0);

      //density
      converters["kg/m³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1.0, 0);
      // Densities all reuse kilograms per cubic meter and differ only in factor. Each smaller
      // volume step multiplies by 1000: kg/dm³ uses 1000, kg/cm³ 1,000,000 and kg/mm³
      // 1,000,000,000.
      converters["kg/dm³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000.0, 0);
      converters["kg/cm³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000.0, 0);
      converters["kg/mm³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000000.0, 0);
      converters["kg/m^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1.0, 0);
      converters["kg/dm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000.0, 0);
      converters["kg/cm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000.0, 0);
      converters["kg/mm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000000.0, 0);
      converters["kg/m3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1.0, 0);
      converters["kg/dm3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000.0, 0);
      converters["kg/cm3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000.0, 0);
      converters["kg/mm3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000000.0, 0);
      // Gram densities are a thousandth of the kilogram ones: g/m³ uses 0.001, g/dm³ 1, g/cm³ 1000
      // and g/mm³ 1,000,000.
      converters["g/m³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 0.001, 0);
      converters["g/dm³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1.0, 0);
      converters["g/cm³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000.0, 0);
      converters["g/mm³"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000.0, 0);
      converters["g/m^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 0.001, 0);
      converters["g/dm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1.0, 0);
      converters["g/cm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000.0, 0);
      converters["g/mm^3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000.0, 0);
      converters["g/m3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 0.001, 0);
      converters["g/dm3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1.0, 0);
      converters["g/cm3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000.0, 0);
      converters["g/mm3"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOGRAMS_PER_CUBIC_METER, 1000000.0, 0);

      //volume flow rate
      converters["m3/h"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS_PER_HOUR, 1.0, 0);
      // Per-minute flow reuses cubic meters per hour with factor 60. Example: 2 m³/min becomes the
      // internal value of 2 m³/h times 60, i.e. of 120 m³/h.
      converters["m3/min"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS_PER_HOUR, 60.0, 0);
      converters["m3/s"] = new RevitUnitConversion(DisplayUnitType.DUT_CUBIC_METERS_PER_SECOND, 1.0, 0);
      // Hectolitre flows reuse litres per second. 1 hl/h is 100 L over 3600 s, about 0.0278 L/s;
      // hl/min is 100 / 60, about 1.667; hl/s is 100.
      converters["hl/h"] = new RevitUnitConversion(DisplayUnitType.DUT_LITERS_PER_SECOND, 2.7777777777777777E-2, 0);
      converters["hl/min"] = new RevitUnitConversion(DisplayUnitType.DUT_LITERS_PER_SECOND, 1.6666666666666667, 0);
      converters["hl/s"] = new RevitUnitConversion(DisplayUnitType.DUT_LITERS_PER_SECOND, 100.0, 0);
      // Litre flows scale by 1/3600 for per hour and 1/60 for per minute.
      converters["l/h"] = new RevitUnitConversion(DisplayUnitType.DUT_LITERS_PER_SECOND, 0.0002777777777777778, 0);
      converters["l/min"] = new RevitUnitConversion(DisplayUnitType.DUT_LITERS_PER_SECOND, 0.016666666666666666, 0);
      converters["l/s"] = new RevitUnitConversion(DisplayUnitType.DUT_LITERS_PER_SECOND, 1.0, 0);

      //energy
      converters["j"] = new RevitUnitConversion(DisplayUnitType.DUT_JOULES, 1.0, 0);
      // After lowercasing, "Nm" and "nm" are the same key, and both resolve to newton meters.
      converters["nm"] = new RevitUnitConversion(DisplayUnitType.DUT_NEWTON_METERS, 1.0, 0);
      converters["kcal"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOCALORIES, 1.0, 0);
      converters["ps"] = new RevitUnitConversion(DisplayUnitType.DUT_HORSEPOWER, 1.0, 0);

      //frequency
      converters["1/h"] = new RevitUnitConversion(DisplayUnitType.DUT_CYCLES_PER_SECOND, 0.0002777777777777778, 0);
      converters["1/min"] = new RevitUnitConversion(DisplayUnitType.DUT_CYCLES_PER_SECOND, 0.016666666666666666, 0);
      converters["1/s"] = new RevitUnitConversion(DisplayUnitType.DUT_CYCLES_PER_SECOND, 1.0, 0);
      converters["u/min"] = new RevitUnitConversion(DisplayUnitType.DUT_CYCLES_PER_SECOND, 0.016666666666666666, 0);
      converters["sec-1"] = new RevitUnitConversion(DisplayUnitType.DUT_CYCLES_PER_SECOND, 1.0, 0);

      //viscosity
      converters["cp"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 1.0, 0);
      // These viscosity symbols reuse centipoises. 1 kg/(m·s) is 1000 cP, hence factor 1000 for it
      // and for the N·s/m² spellings, and 0.001 for the 10^-6 form.
      converters["kg/m s"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 1000.0, 0);
      converters["n s/m^2"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 1000.0, 0);
      converters["n s/m²"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 1000.0, 0);
      converters["10^-6kg/m s"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 0.001, 0);
      converters["cst"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 1.0, 0);
      converters["m2/s"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 1000000.0, 0);
      converters["mm2/s"] = new RevitUnitConversion(DisplayUnitType.DUT_CENTIPOISES, 1, 0);

      //electric current
      converters["a"] = new RevitUnitConversion(DisplayUnitType.DUT_AMPERES, 1.0, 0);

      //electric electromotive force
      converters["v"] = new RevitUnitConversion(DisplayUnitType.DUT_VOLTS, 1.0, 0);

      //electric electrical resistance
      converters["kg m3/a s3"] = new RevitUnitConversion(DisplayUnitType.DUT_OHM_METERS, 1.0, 0);

      //electric power
      converters["va"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS, 1.0, 0);
      // "va" and "w" share the watts entry, so volt-amperes convert exactly like watts.
      converters["w"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS, 1.0, 0);
      converters["kw"] = new RevitUnitConversion(DisplayUnitType.DUT_KILOWATTS, 1.0, 0);

      //heat power
      converters["btu/h"] = new RevitUnitConversion(DisplayUnitType.DUT_BRITISH_THERMAL_UNITS_PER_HOUR, 1.0, 0);
      converters["btu/s"] = new RevitUnitConversion(DisplayUnitType.DUT_BRITISH_THERMAL_UNITS_PER_SECOND, 1.0, 0);

      //heat conductivity
      converters["w/m k"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_METER_KELVIN, 1.0, 0);
      // The milli and 10^-3 forms of heat conductivity reuse watts per meter kelvin with factor
      // 0.001.
      converters["mw/m k"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_METER_KELVIN, 0.001, 0);
      converters["10^-3w/m k"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_METER_KELVIN, 0.001, 0);

      //thermal conductivity of thermal insulation
      converters["w/m2 k"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN, 1.0, 0);
      // The same 0.001 scaling applies to the per-square-meter variants.
      converters["mw/m2 k"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN, 0.001, 0);
      converters["10^-3w/m2 k"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN, 0.001, 0);

      //surface tension
      converters["n/m"] = new RevitUnitConversion(DisplayUnitType.DUT_NEWTONS_PER_METER, 1.0, 0);

      //heat transfer at component surfaces / heat transfer coefficient
      converters["w/(m2*k)"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN, 1.0, 0);

      //specific heat capacity
      converters["j/g c"] = new RevitUnitConversion(DisplayUnitType.DUT_JOULES_PER_GRAM_CELSIUS, 1.0, 0);
      converters["j/(g °c)"] = new RevitUnitConversion(DisplayUnitType.DUT_JOULES_PER_GRAM_CELSIUS, 1.0, 0);

      //vapor diffusion resistance
      converters["ng/pa s m2"] = new RevitUnitConversion(DisplayUnitType.DUT_NANOGRAMS_PER_PASCAL_SECOND_SQUARE_METER, 1.0, 0);
      converters["ng/(pa s m²)"] = new RevitUnitConversion(DisplayUnitType.DUT_NANOGRAMS_PER_PASCAL_SECOND_SQUARE_METER, 1.0, 0);
      // "w/m k" was already set in the heat conductivity group; this assignment replaces it with
      // an identical entry, so the result does not change.
      converters["w/m k"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_METER_KELVIN, 1.0, 0);
      converters["w/(m k)"] = new RevitUnitConversion(DisplayUnitType.DUT_WATTS_PER_METER_KELVIN, 1.0, 0);
      // "1/c" has a converter and maps to Number in the parameter type table.
      converters["1/c"] = new RevitUnitConversion(DisplayUnitType.DUT_INV_CELSIUS, 1.0, 0);
      // This key shares ohm meters with "kg m3/a s3". It has no parameter type entry, so
      // GetMatchingParameterType falls back to Number for it.
      converters["?m"] = new RevitUnitConversion(DisplayUnitType.DUT_OHM_METERS, 1.0, 0);


      // Second table, independent of the converters. Its values are ParameterType member names as
      // strings, e.g. "Length", not the enum values themselves.
      parameterTypes = new Dictionary<string, string>();

      // Number's name is computed once here and used only for the empty-symbol key below.
      string numberType = ParameterType.Number.ToString();
      // A symbol with no unit text maps to Number. That is the same answer the fallback in
      // GetMatchingParameterType gives, so this entry does not change any result.
      parameterTypes[""] = numberType;

      // Each length spelling that has a converter is listed again here so it reports Length
      // instead of the Number fallback.
      parameterTypes["km"] = ParameterType.Length.ToString();
      parameterTypes["m"] = ParameterType.Length.ToString();
      parameterTypes["dm"] = ParameterType.Length.ToString();
      parameterTypes["cm"] = ParameterType.Length.ToString();
      parameterTypes["mm"] = ParameterType.Length.ToString();
      parameterTypes["µm"] = ParameterType.Length.ToString();
      parameterTypes["feet"] = ParameterType.Length.ToString();
      parameterTypes["inch"] = ParameterType.Length.ToString();
      parameterTypes["inch/10"] = ParameterType.Length.ToString();
      parameterTypes["inch/100"] = ParameterType.Length.ToString();
      parameterTypes["ft"] = ParameterType.Length.ToString();
      parameterTypes["in"] = ParameterType.Length.ToString();

      parameterTypes["rad"] = ParameterType.Angle.ToString();
      // All four angle symbols report Angle.
      parameterTypes["grad"] = ParameterType.Angle.ToString();
      parameterTypes["deg"] = ParameterType.Angle.ToString();
      parameterTypes["°"] = ParameterType.Angle.ToString();

      parameterTypes["km²"] = ParameterType.Area.ToString();
      parameterTypes["m²"] = ParameterType.Area.ToString();
      parameterTypes["dm²"] = ParameterType.Area.ToString();
      parameterTypes["cm²"] = ParameterType.Area.ToString();
      parameterTypes["mm²"] = ParameterType.Area.ToString();
      parameterTypes["km^2"] = ParameterType.Area.ToString();
      parameterTypes["m^2"] = ParameterType.Area.ToString();
      parameterTypes["dm^2"] = ParameterType.Area.ToString();
      parameterTypes["cm^2"] = ParameterType.Area.ToString();
      parameterTypes["mm^2"] = ParameterType.Area.ToString();
      parameterTypes["km2"] = ParameterType.Area.ToString();
      parameterTypes["m2"] = ParameterType.Area.ToString();
      parameterTypes["dm2"] = ParameterType.Area.ToString();
      parameterTypes["cm2"] = ParameterType.Area.ToString();
      parameterTypes["mm2"] = ParameterType.Area.ToString();
      parameterTypes["sqft"] = ParameterType.Area.ToString();
      parameterTypes["sqin"] = ParameterType.Area.ToString();

      parameterTypes["km³"] = ParameterType.Volume.ToString();
      parameterTypes["m³"] = ParameterType.Volume.ToString();
      parameterTypes["dm³"] = ParameterType.Volume.ToString();
      parameterTypes["cm³"] = ParameterType.Volume.ToString();
      parameterTypes["mm³"] = ParameterType.Volume.ToString();
      parameterTypes["km^3"] = ParameterType.Volume.ToString();
      parameterTypes["m^3"] = ParameterType.Volume.ToString();
      parameterTypes["dm^3"] = ParameterType.Volume.ToString();
      parameterTypes["cm^3"] = ParameterType.Volume.ToString();
      parameterTypes["mm^3"] = ParameterType.Volume.ToString();
      parameterTypes["km3"] = ParameterType.Volume.ToString();
      parameterTypes["m3"] = ParameterType.Volume.ToString();
      parameterTypes["dm3"] = ParameterType.Volume.ToString();
      parameterTypes["cm3"] = ParameterType.Volume.ToString();
      parameterTypes["mm3"] = ParameterType.Volume.ToString();
      parameterTypes["cuft"] = ParameterType.Volume.ToString();
      parameterTypes["cuin"] = ParameterType.Volume.ToString();

      parameterTypes["t"] = ParameterType.Mass.ToString();
      parameterTypes["kg"] = ParameterType.Mass.ToString();
      parameterTypes["g"] = ParameterType.Mass.ToString();
      parameterTypes["oz"] = ParameterType.Mass.ToString();
      parameterTypes["pound"] = ParameterType.Mass.ToString();
      parameterTypes["lbs"] = ParameterType.Mass.ToString();
      parameterTypes["lbs."] = ParameterType.Mass.ToString();
      parameterTypes["lb"] = ParameterType.Mass.ToString();
      parameterTypes["lb."] = ParameterType.Mass.ToString();

      parameterTypes["weeks"] = ParameterType.TimeInterval.ToString();
      parameterTypes["days"] = ParameterType.TimeInterval.ToString();
      parameterTypes["hrs"] = ParameterType.TimeInterval.ToString();
      parameterTypes["std"] = ParameterType.TimeInterval.ToString();
      parameterTypes["d"] = ParameterType.TimeInterval.ToString();
      parameterTypes["h"] = ParameterType.TimeInterval.ToString();
      parameterTypes["min"] = ParameterType.TimeInterval.ToString();
      parameterTypes["s"] = ParameterType.TimeInterval.ToString();
      parameterTypes["ms"] = ParameterType.TimeInterval.ToString();
      parameterTypes["ns"] = ParameterType.TimeInterval.ToString();

      // Temperature symbols report HVACTemperature.
      parameterTypes["kelvin"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["celsius"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["fahrenheit"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["k"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["c"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["f"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["°k"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["°c"] = ParameterType.HVACTemperature.ToString();
      parameterTypes["°f"] = ParameterType.HVACTemperature.ToString();

      parameterTypes["n"] = ParameterType.Force.ToString();
      parameterTypes["kg*m/s^2"] = ParameterType.Force.ToString();

      parameterTypes["mpa"] = ParameterType.Stress.ToString();
      parameterTypes["kpa"] = ParameterType.Stress.ToString();
      parameterTypes["pa"] = ParameterType.Stress.ToString();
      parameterTypes["psi"] = ParameterType.Stress.ToString();
      parameterTypes["n/m^2"] = ParameterType.Stress.ToString();
      parameterTypes["kg/(m*s^2)"] = ParameterType.Stress.ToString();
      parameterTypes["bar"] = ParameterType.Stress.ToString();
      parameterTypes["mbar"] = ParameterType.Stress.ToString();
      parameterTypes["mws"] = ParameterType.Stress.ToString();
      parameterTypes["m w.c."] = ParameterType.Stress.ToString();
      parameterTypes["mmws"] = ParameterType.Stress.ToString();
      parameterTypes["mm w.c."] = ParameterType.Stress.ToString();
      parameterTypes["n/mm^2"] = ParameterType.Stress.ToString();

      // "km/h" and both metres-per-second spellings report Speed.
      parameterTypes["km/h"] = ParameterType.Speed.ToString();
      parameterTypes["m/s"] = ParameterType.Speed.ToString();
      parameterTypes["m/sec"] = ParameterType.Speed.ToString();

      parameterTypes["kg/m³"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/dm³"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/cm³"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/mm³"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/m^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/dm^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/cm^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/mm^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/m3"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/dm3"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/cm3"] = ParameterType.MassDensity.ToString();
      parameterTypes["kg/mm3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/m³"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/dm³"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/cm³"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/mm³"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/m^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/dm^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/cm^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/mm^3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/m3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/dm3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/cm3"] = ParameterType.MassDensity.ToString();
      parameterTypes["g/mm3"] = ParameterType.MassDensity.ToString();

      // Flow symbols report Number. "kg/h", "kg/min" and "kg/s" exist only in this table, so
      // ConvertToInternalUnits and ConvertFromInternalUnits return their values unchanged.
      parameterTypes["m3/h"] = ParameterType.Number.ToString();
      parameterTypes["m3/min"] = ParameterType.Number.ToString();
      parameterTypes["m3/s"] = ParameterType.Number.ToString();
      parameterTypes["hl/h"] = ParameterType.Number.ToString();
      parameterTypes["hl/min"] = ParameterType.Number.ToString();
      parameterTypes["hl/s"] = ParameterType.Number.ToString();
      parameterTypes["l/h"] = ParameterType.Number.ToString();
      parameterTypes["l/min"] = ParameterType.Number.ToString();
      parameterTypes["l/s"] = ParameterType.Number.ToString();
      parameterTypes["kg/h"] = ParameterType.Number.ToString();
      parameterTypes["kg/min"] = ParameterType.Number.ToString();
      parameterTypes["kg/s"] = ParameterType.Number.ToString();

      // Energy symbols report HVACEnergy, while "ps" is grouped with energy in the converters but
      // reports HVACPower here.
      parameterTypes["j"] = ParameterType.HVACEnergy.ToString();
      parameterTypes["nm"] = ParameterType.HVACEnergy.ToString();
      parameterTypes["kcal"] = ParameterType.HVACEnergy.ToString();
      parameterTypes["ps"] = ParameterType.HVACPower.ToString();

      parameterTypes["1/h"] = ParameterType.HVACFrequency.ToString();
      parameterTypes["1/min"] = ParameterType.HVACFrequency.ToString();
      parameterTypes["1/s"] = ParameterType.HVACFrequency.ToString();
      parameterTypes["u/min"] = ParameterType.HVACFrequency.ToString();
      parameterTypes["sec-1"] = ParameterType.HVACFrequency.ToString();

      parameterTypes["cp"] = ParameterType.HVACViscosity.ToString();
      parameterTypes["kg/m s"] = ParameterType.HVACViscosity.ToString();
      parameterTypes["n s/m^2"] = ParameterType.HVACViscosity.ToString();
      parameterTypes["n s/m²"] = ParameterType.HVACViscosity.ToString();
      parameterTypes["10^-6kg/m s"] = ParameterType.HVACViscosity.ToString();
      parameterTypes["cst"] = ParameterType.HVACViscosity.ToString();
      parameterTypes["m2/s"] = ParameterType.HVACViscosity.ToString();
      parameterTypes["mm2/s"] = ParameterType.HVACViscosity.ToString();

      parameterTypes["a"] = ParameterType.ElectricalCurrent.ToString();

      parameterTypes["v"] = ParameterType.ElectricalPotential.ToString();

      // This symbol reports Number even though its converter uses ohm meters.
      parameterTypes["kg m3/a s3"] = ParameterType.Number.ToString();

      parameterTypes["va"] = ParameterType.ElectricalPower.ToString();
      parameterTypes["w"] = ParameterType.ElectricalPower.ToString();
      parameterTypes["kw"] = ParameterType.ElectricalPower.ToString();

      parameterTypes["btu/h"] = ParameterType.HVACPower.ToString();
      parameterTypes["btu/s"] = ParameterType.HVACPower.ToString();

      // Heat conductivity, thermal insulation and surface tension symbols all report Number.
      parameterTypes["w/m k"] = ParameterType.Number.ToString();
      parameterTypes["mw/m k"] = ParameterType.Number.ToString();
      parameterTypes["10^-3w/m k"] = ParameterType.Number.ToString();

      parameterTypes["w/m2 k"] = ParameterType.Number.ToString();
      parameterTypes["mw/m2 k"] = ParameterType.Number.ToString();
      parameterTypes["10^-3w/m2 k"] = ParameterType.Number.ToString();

      parameterTypes["n/m"] = ParameterType.Number.ToString();

      // "kj/(m2*k)" appears only in this table; it has a Number type but no converter, so its
      // values pass through conversion unchanged.
      parameterTypes["kj/(m2*k)"] = ParameterType.Number.ToString();
      parameterTypes["w/(m2*k)"] = ParameterType.Number.ToString();

      // Both specific heat spellings report SpecificHeat.
      parameterTypes["j/g c"] = ParameterType.SpecificHeat.ToString();
      parameterTypes["j/(g °c)"] = ParameterType.SpecificHeat.ToString();

      // Both vapour diffusion spellings report Permeability.
      parameterTypes["ng/pa s m2"] = ParameterType.Permeability.ToString();
      parameterTypes["ng/(pa s m²)"] = ParameterType.Permeability.ToString();
      parameterTypes["1/c"] = ParameterType.Number.ToString();
    }

    /// <summary>
    /// Converts the given value from the specified unit to Revit's internal units.
    /// </summary>
    /// <param name="pUnitSymbol">the unit symbol of the unit in which the value is given</param>
    /// <param name="value">the value to be converted</param>
    /// <returns>the value in Revit's internal units</returns>
    public static double ConvertToInternalUnits(string pUnitSymbol, double value)
    {
      // Lowercasing with the invariant culture keeps the lookup independent of the current locale.
      // A null symbol throws NullReferenceException here, and surrounding spaces are kept, so " m"
      // will not match "m".
      string unit = pUnitSymbol.ToLowerInvariant();

      // Only listed symbols are converted; any other symbol skips straight to the pass-through
      // return.
      if (converters.ContainsKey(unit))
      {
        // UnitUtils first turns the value from the borrowed display unit into internal units; the
        // factor then rescales for the symbol's real size and the offset is added last. Example:
        // 500 g becomes the internal value of 500 kg times 0.001, i.e. of 0.5 kg.
        RevitUnitConversion conv = converters[unit];
        // first convert to Revit units
        double val = UnitUtils.ConvertToInternalUnits(value, conv.RevitUnitType);

        // now convert internal BelriTia units to its subunit
        return val * conv.Factor + conv.Offset;
      }

      // An unknown or empty-unit symbol returns the input as is, and the caller gets no signal
      // that no conversion happened.
      return value;
    }

    /// <summary>
    /// Converts the given value from Revit's internal units to the specified unit.
    /// </summary>
    /// <param name="pUnitSymbol">the unit symbol of the unit to which the value should be converted</param>
    /// <param name="value">the value to be converted</param>
    /// <returns>the value in the specified unit</returns>
    public static double ConvertFromInternalUnits(string pUnitSymbol, double value)
    {
      // Lookup uses the same invariant lowercasing as ConvertToInternalUnits, so both methods
      // resolve a symbol to the same entry.
      string unit = pUnitSymbol.ToLowerInvariant();
      // Unlisted symbols again fall through to the unchanged return below.
      if (converters.ContainsKey(unit))
      {
        // Undoes ConvertToInternalUnits in reverse order: subtract the offset, convert to the
        // display unit, then divide by the factor. Example: 6561.68 internal feet with "km"
        // becomes 2000 m, divided by 1000 gives 2.
        RevitUnitConversion conv = converters[unit];
        // calculate the factor to get from a subunit to its master unit
        return UnitUtils.ConvertFromInternalUnits(value - conv.Offset, conv.RevitUnitType) / conv.Factor;
      }

      // Matches the pass-through of the inbound method, so an unknown symbol round-trips
      // unchanged.
      return value;
    }

    /// <summary>
    /// Returns the name of the ParameterType member for a symbol, not the enum value, so callers
    /// compare or parse strings. A null symbol throws NullReferenceException when it is lowercased.
    /// </summary>
    public static String GetMatchingParameterType(String pUnitSymbol)
    {
      string unit = pUnitSymbol.ToLowerInvariant();
      // The parameter type table is checked on its own; a symbol may have a type without a
      // converter, or a converter without a type.
      if (parameterTypes.ContainsKey(unit))
      {
        return parameterTypes[unit];
      }
      // Any symbol not in the table reports Number, the same as the unitless entry.
      return ParameterType.Number.ToString();
    }
  }
}
