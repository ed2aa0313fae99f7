namespace NORRIRA.Decoder.Text.Quavilor.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;

    /// <summary>
    /// Class for SubCmd table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SubCmdTable
    {
        /// <summary>
        /// SubCmd table
        /// </summary>
        private static Dictionary<SubCmd, string> table;
        
        /// <summary>
        /// Lookup name of SubCmd.
        /// </summary>
        /// <param name="key">Key of the SubCmd.</param>
        /// <returns>Name of SubCmd.</returns>
        public static string Lookup(SubCmd key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(SubCmd), key))
                {
                    retVal = Enum.GetName(typeof(SubCmd), key);
                }
                else
                {
                    retVal = "Unknown";
                }
            }

            return retVal;
        }

        static SubCmdTable()
        {
            Dictionary<SubCmd, string> lTable = new Dictionary<SubCmd, string>();
            lTable.Add(SubCmd.Amp, "AMP");
            lTable.Add(SubCmd.ApiCmCamMsg, "API CM CAM Message");
            lTable.Add(SubCmd.CaApplication, "CA Application");
            lTable.Add(SubCmd.CpTrace, "CP Trace");
            lTable.Add(SubCmd.DrxInfo, "DRX Info");
            lTable.Add(SubCmd.Event, "Event");
            lTable.Add(SubCmd.FactoryEventLog, "FactoryEvent Log");
            lTable.Add(SubCmd.LogPacket, "Log Packet");
            table = lTable;
        }
    }
}
