using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PilotModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.PilotModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.PilotModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.PilotModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.PilotModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.PilotModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.PilotModeValue.HighSpeedPilotMode, "High-Speed Pilot Mode" },
{NORRIRA.Decoder.Messages.Pctel.PilotModeValue.HighDynamicPilotMode, "High-Dynamic Pilot Mode" },
{NORRIRA.Decoder.Messages.Pctel.PilotModeValue.Layer3Mode, "Layer 3 Mode" },
{NORRIRA.Decoder.Messages.Pctel.PilotModeValue.SyncDlMode, "Sync DL Mode" },
{NORRIRA.Decoder.Messages.Pctel.PilotModeValue.MidambleMode, "Midamble Mode" },
};
    }
}
