using System;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
    // The lookup tables the formatters call, over 301's enums. The tables of the first commit (src/Tables) name the
    // members of another version of the receiver's interface than 301's enums hold, and are left out; these give a
    // value's text as those tables do for a value they do not list: its member's name, or "UNKNOWN".
    internal static class EnumTable
    {
        internal static string Lookup<TEnum>(TEnum key)
        {
            return Enum.IsDefined(typeof(TEnum), key) ? Enum.GetName(typeof(TEnum), key) : "UNKNOWN";
        }
    }

    public static class CaltavelBandIdTable
    {
        public static string Lookup(CaltavelBandId key) { return EnumTable.Lookup(key); }
    }

    public static class CaltavelReturnCodesTable
    {
        public static string Lookup(CaltavelReturnCodes key) { return EnumTable.Lookup(key); }
    }

    public static class CaltavelScanTypeTable
    {
        public static string Lookup(CaltavelScanType key) { return EnumTable.Lookup(key); }
    }

    public static class CaltavelTechnologyCodesTable
    {
        public static string Lookup(CaltavelTechnologyCodes key) { return EnumTable.Lookup(key); }
    }

    public static class EnabledBitTable
    {
        public static string Lookup(EnabledBit key) { return EnumTable.Lookup(key); }
    }

    public static class ResolutionBandwidthSettingsTable
    {
        public static string Lookup(ResolutionBandwidthSettings key) { return EnumTable.Lookup(key); }
    }
}

namespace NORRIRA.Decoder.Text.Caltavel.BitMaskTables
{
    /// <summary>
    /// The text of a bit of the capabilities response's supported technologies, over 301's
    /// <see cref="CaltavelSupportedTechnologies"/> (the first commit's table names the bits of another version): the
    /// member's name where the bit is set, else empty, as the first commit's bitmask tables give it.
    /// </summary>
    public static class TechnologiesSupportedTableBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            long mask = 1L << bitNo;
            if ((value & mask) != 0 && Enum.IsDefined(typeof(CaltavelSupportedTechnologies), mask))
            {
                return Enum.GetName(typeof(CaltavelSupportedTechnologies), mask);
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// The feature bits of the capabilities response that the first commit's FeaturesSupportedTableBitMaskTable names;
    /// the enum stood nowhere (301 names no feature bits). Guess: the bits in the order the table lists them.
    /// </summary>
    public enum FeaturesSupportedTable
    {
        LOCK_SDB = 1 << 0,
        SYSTEM_UNLOCK_PARAM_POSSIBLE = 1 << 1,
        PERFORM_RESET = 1 << 2,
    }
}
