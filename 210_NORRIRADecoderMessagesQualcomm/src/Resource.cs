// Written: the fault texts of the LTE serving cell measurement results version 6 and the HS-SCCH statistics; the table
// stood nowhere. The named texts are written in their plainest form from the check that uses each (the names tell
// only the resource's number). GetString reads a string hidden by the obfuscator as bytes: it decodes nothing and
// hands the hidden bytes on as (hexadecimal) text.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;

    internal static class Resource
    {
        internal const string Value1839 = "Physical cell id out of bounds";
        internal const string Value1869 = "0..504";
        internal const string Value1250 = "SFN out of bounds";
        internal const string Value1204 = "0..1023";
        internal const string Value1217 = "Cell timing out of bounds";
        internal const string Value1263 = "Time since SFN boundary out of bounds";
        internal const string Value1054 = "0..307199";

        internal static string GetString(byte[] hidden)
        {
            return hidden == null ? null : BitConverter.ToString(hidden);
        }
    }
}
