// Lookup tables that the formatters call and that stood nowhere, written from their callers: each names a value by its
// member of 162's enum (as the tables beside them do when a value is not in their table), else shows the number.
namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;

    internal static class EnumNameLookup
    {
        public static string Lookup<T>(T key)
        {
            Type type = typeof(T);
            if (type.IsEnum && Enum.IsDefined(type, key))
            {
                return Enum.GetName(type, key);
            }
            return type.IsEnum ? Convert.ToInt64(key).ToString() : key.ToString();
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DciFormatTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmSubstateTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetLockTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RntiTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcStateIndTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SpeechCodecTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TimerStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PeriodicCqiModeTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PDPPeakThroughputTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NasGmmSubStateEnumTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MeasurementModeTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GprsModeTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ModeSelectTable
    {
        public static string Lookup<T>(T key)
        {
            return EnumNameLookup.Lookup(key);
        }
    }
}
