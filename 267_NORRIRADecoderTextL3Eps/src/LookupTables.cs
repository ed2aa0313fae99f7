namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.L3Eps;

    // Lookup tables that the NAS formatters call and that stood nowhere, written from their callers and the values of
    // 3GPP TS 24.301 (chapter 9.9.3): a value the specification names gets its text, another shows as its member name or
    // number.

    /// <summary>Switch off bit of the detach type (9.9.3.7).</summary>
    public static class EpsMmSwitchOffTable
    {
        public static string Lookup(EpsMmSwitchOff key)
        {
            switch (key)
            {
                case EpsMmSwitchOff.NormalDetach: return "Normal detach";
                case EpsMmSwitchOff.SwitchOff: return "Switch off";
                default: return Convert.ToInt32(key).ToString();
            }
        }
    }

    /// <summary>Type of detach, network to UE (9.9.3.7).</summary>
    public static class EpsMmTypeOfDetachDownlinkTable
    {
        public static string Lookup(EpsMmTypeOfDetachDownlink key)
        {
            switch (key)
            {
                case EpsMmTypeOfDetachDownlink.ReAttachRequired: return "re-attach required";
                case EpsMmTypeOfDetachDownlink.ReAttachNotRequired: return "re-attach not required";
                case EpsMmTypeOfDetachDownlink.ImsiDetach: return "IMSI detach";
                default: return Enum.IsDefined(typeof(EpsMmTypeOfDetachDownlink), key) ? key.ToString() : Convert.ToInt32(key).ToString();
            }
        }
    }

    /// <summary>Active flag of the EPS update type (9.9.3.14).</summary>
    public static class ActiveFlagTableTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0U, "No bearer establishment requested" },
            { 1U, "Bearer establishment requested" },
        };

        public static string Lookup(uint key)
        {
            string result;
            return table.TryGetValue(key, out result) ? result : string.Empty;
        }
    }

    /// <summary>EPS update type value (9.9.3.14).</summary>
    public static class EpsUpdateTypeTableTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0U, "TA updating" },
            { 1U, "combined TA/LA updating" },
            { 2U, "combined TA/LA updating with IMSI attach" },
            { 3U, "periodic updating" },
        };

        public static string Lookup(uint key)
        {
            string result;
            return table.TryGetValue(key, out result) ? result : "reserved";
        }
    }

    /// <summary>GUTI type value (9.9.3.45).</summary>
    public static class GutiTypeValueTable
    {
        public static string Lookup(uint key)
        {
            return key == 0 ? "native GUTI" : key == 1 ? "mapped GUTI" : string.Empty;
        }
    }

    /// <summary>Generic message container type (9.9.3.42).</summary>
    public static class NasGenericMessageContainerTypeTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 1U, "LTE Positioning Protocol (LPP) message container" },
            { 2U, "Location services message container" },
        };

        public static string Lookup(uint key)
        {
            string result;
            return table.TryGetValue(key, out result) ? result : "reserved";
        }
    }
}
