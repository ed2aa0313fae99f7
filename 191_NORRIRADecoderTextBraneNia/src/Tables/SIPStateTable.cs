using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SIPStateTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string retval = string.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                retval = "Not Defined";
            }
            return retval;
        }

        static SIPStateTable()
        {
            var tempTable = new Dictionary<uint, string>();
            tempTable.Add((uint)0, "OTA_INIT");
            tempTable.Add((uint)1, "OTA_NOT_INIT");
            tempTable.Add((uint)2, "0x02");
            tempTable.Add((uint)3, "K_INVITE_INIT");
            tempTable.Add((uint)4, "SETUP_ACTS");
            tempTable.Add((uint)5, "K_CONNECTED");
            tempTable.Add((uint)6, "K_INPROGRESS");
            tempTable.Add((uint)7, "K_WAIT_ACK");
            tempTable.Add((uint)8, "K_WAIT_PRACK");
            tempTable.Add((uint)9, "K_WAIT_OFFER");
            tempTable.Add((uint)10, "K_WAIT_ANSWER");
            tempTable.Add((uint)11, "K_WAIT_INVITE_OK");
            tempTable.Add((uint)12, "K_ALERTING");
            tempTable.Add((uint)13, "ACTIVE");
            tempTable.Add((uint)14, "CLOSING");
            tempTable.Add((uint)15, "K_CLOSING");
            tempTable.Add((uint)16, "K_WAIT_CANCEL");
            tempTable.Add((uint)17, "K_WAIT_BYE");
            tempTable.Add((uint)18, "K_WAIT_CLOSE");
            tempTable.Add((uint)19, "K_WAIT_CLFAIL");
            tempTable.Add((uint)20, "K_CLOSED");
            tempTable.Add((uint)21, "WRN_PROV_ACK");
            tempTable.Add((uint)22, "ANNOUNCE_ACTS");
            tempTable.Add((uint)23, "S_CLOSED");
            tempTable.Add((uint)24, "S_WAIT_CLFAIL");
            tempTable.Add((uint)25, "S_WAIT_BYE");
            tempTable.Add((uint)26, "S_WAIT_CLOSE");
            tempTable.Add((uint)27, "S_CLOSING");
            tempTable.Add((uint)28, "S_WAIT_CANCEL");
            tempTable.Add((uint)29, "S_WAIT_PRACK");
            tempTable.Add((uint)30, "S_WAIT_ACK");
            tempTable.Add((uint)31, "S_WAIT_OFFER");
            tempTable.Add((uint)32, "S_WAIT_ANSWER");
            tempTable.Add((uint)33, "S_ALERTING");
            tempTable.Add((uint)34, "S_INPROGRESS");
            table = tempTable;
        }
    }
}
