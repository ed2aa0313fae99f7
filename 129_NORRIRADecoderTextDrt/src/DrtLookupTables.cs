// Lookup tables that the DRT formatters call and that stood nowhere, written from their callers in the manner of the
// generated tables beside them: a value of an enumeration of 158 shows as its member's name (as those tables do where
// they name no other text), a number that names nothing as "Reserved".
namespace NORRIRA.Decoder.Text.Drt.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DrtStatusTable
    {
        public static string Lookup(DrtStatus key)
        {
            return Enum.IsDefined(typeof(DrtStatus), key) ? Enum.GetName(typeof(DrtStatus), key) : "Reserved";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OperationModeTable
    {
        public static string Lookup(OperationMode key)
        {
            return Enum.IsDefined(typeof(OperationMode), key) ? Enum.GetName(typeof(OperationMode), key) : "Reserved";
        }
    }

    /// <summary>The LTE channel bandwidth id (guess: numbered as 158's Bandwidth).</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CHANNEL_BANDWIDTHTable
    {
        public static string Lookup(uint key)
        {
            return key <= int.MaxValue && Enum.IsDefined(typeof(Bandwidth), (int)key) ? Enum.GetName(typeof(Bandwidth), (int)key) : "Reserved";
        }
    }
}

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// The name of the formatter that formats a stop scan's raw configuration id before its own fields (written: it
    /// stood nowhere; guess: it names no formatter type in this part, so nothing is formatted before the field).
    /// </summary>
    internal static class ConfigText
    {
        internal const string RawConfigIdClassName = "RawConfigId";
    }

    /// <summary>
    /// Reader of the part's text resources by group and key (written: it stood nowhere, and the resources are not in the
    /// source): it hands the key on as the text.
    /// </summary>
    internal static class StringResource
    {
        internal static string GetTextResourceString(string group, string key)
        {
            return key;
        }
    }
}
