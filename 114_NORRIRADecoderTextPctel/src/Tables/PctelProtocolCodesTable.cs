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
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Gsm, "GSM" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Is136, "IS-136" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Is95, "IS-95" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Wcdma3Gpp, "3GPP WCDMA" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Is2000, "IS-2000" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Is856Evdo, "IS-856 EVDO" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.iDen, "iDEN" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.TdScdma, "TD-SCDMA" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Wimax, "WiMAX" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Lte, "LTE" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Tdlte, "TD-LTE" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Wifi, "WiFi" },
        };
    }
}
