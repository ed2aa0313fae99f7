namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    using System;
        using NORRIRA.Decoder.Messages.Pctel;

    /// <summary>Bit values for value PctelProtocolCodes</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PctelProtocolCodesTable
    {
        /// <summary>Lookup for value PctelProtocolCodes</summary>
        /// <param name="key">Value to find</param>
        /// <returns>Lookup string</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes), key))
                {
                    retVal = Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes), key);
                }
                else
                {
                    retVal = "Undefined value";
                }
            }

            return retVal;
        }

        /// <summary>Lookup table for PctelProtocolCodes</summary>
        private static System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes, string> table = new System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes, string>()
        {
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.GSM, "GSM" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.IS_136, "IS-136" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.IS_95, "IS-95" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.THREEGPP_WCDMA, "3GPP WCDMA" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.IS_2000, "IS-2000" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.IS_856_EVDO, "IS-856 EVDO" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.IDEN, "iDEN" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.TD_SCDMA, "TD-SCDMA" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.WiMAX, "WiMAX" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.LTE, "LTE" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.TD_LTE, "TD-LTE" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.WiFi, "WiFi" },
        };
    }
}
