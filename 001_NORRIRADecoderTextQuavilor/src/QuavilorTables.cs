using System;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor.Tables
{
    // The lookup tables the formatters call, over 123's enums. The first commit's tables (_EMP.cs and
    // Tables/SubCmdTable.cs, ControlRATTable.cs, CommonRATTable.cs) key their entries by members of another version of
    // these enums (123's carry other members), and are left out. As those tables give a value they do not list, a
    // value's text is its member's name; a value no member has gets the first commit's text for it where it stands in
    // the source (SubCmd, ControlRAT, CommonRAT), else its number (_EMP.cs's text for it is a hidden string).
    internal static class EnumTable
    {
        internal static string Lookup<TEnum>(TEnum key, string undefined)
        {
            return Enum.IsDefined(typeof(TEnum), key) ? Enum.GetName(typeof(TEnum), key) : undefined ?? key.ToString();
        }
    }

    public static class EmmFunctionalStateTable
    {
        public static string Lookup(EmmFunctionalState key) { return EnumTable.Lookup(key, null); }
    }

    public static class EmmStateTable
    {
        public static string Lookup(EmmState key) { return EnumTable.Lookup(key, null); }
    }

    public static class SnLengthTable
    {
        public static string Lookup(SnLength key) { return EnumTable.Lookup(key, null); }
    }

    public static class PdcpRlcModeTable
    {
        public static string Lookup(PdcpRlcMode key) { return EnumTable.Lookup(key, null); }
    }

    public static class PreambleGroupTable
    {
        public static string Lookup(PreambleGroup key) { return EnumTable.Lookup(key, null); }
    }

    public static class RachCauseTable
    {
        public static string Lookup(RachCause key) { return EnumTable.Lookup(key, null); }
    }

    public static class RrcRachMessageTypeTable
    {
        public static string Lookup(RrcRachMessageType key) { return EnumTable.Lookup(key, null); }
    }

    public static class PhichResourceTable
    {
        public static string Lookup(PhichResource key) { return EnumTable.Lookup(key, null); }
    }

    public static class SubCmdTable
    {
        public static string Lookup(SubCmd key) { return EnumTable.Lookup(key, "Unknown"); }
    }

    public static class ControlRATTable
    {
        public static string Lookup(ControlRAT key) { return EnumTable.Lookup(key, "UNKNOWN"); }
    }

    public static class CommonRATTable
    {
        public static string Lookup(CommonRAT key) { return EnumTable.Lookup(key, "Undefined Key"); }
    }
}
