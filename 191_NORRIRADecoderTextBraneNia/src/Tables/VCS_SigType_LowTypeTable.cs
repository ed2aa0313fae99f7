using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class VCS_SigType_LowTypeTable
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

        static VCS_SigType_LowTypeTable()
        {
            var tempTable = new Dictionary<uint, string>();

            tempTable.Add((uint)10, "SIP");
            tempTable.Add((uint)11, "SDP");
            tempTable.Add((uint)16, "RFCOMM");
            tempTable.Add((uint)17, "RTSP");
            tempTable.Add((uint)18, "RTP - H223 HDR");
            tempTable.Add((uint)23, "WRN(ala SIP)");
            tempTable.Add((uint)24, "RELIABLE WRN(ala SIP)");
            tempTable.Add((uint)25, "PRACK(ala SIP)");

            tempTable.Add((uint)40, "H245 CTRL-MEDIA PATH");
            tempTable.Add((uint)41, "H245 CTRL-CALL SIGNALING");
            tempTable.Add((uint)48, "0x30");

            tempTable.Add((uint)49, "H245 NON CTRL-TUNNEL");
            tempTable.Add((uint)50, "Q931 CALL SIGNALING");
            tempTable.Add((uint)64, "PS MEDIA");
            tempTable.Add((uint)65, "GPRS PS MEDIA");


            tempTable.Add((uint)80, "DISPLAY CONFIG ALT");
            tempTable.Add((uint)81, "DISPLAY CONFIG-ASP");
            tempTable.Add((uint)82, "DISPLAY CONFIG-FSP");
            tempTable.Add((uint)83, "NSRI TNS-TAG");
            tempTable.Add((uint)95, "DISPLAY CONFIG ALT V2");

            tempTable.Add((uint)97, "CSP CONFIG");
            tempTable.Add((uint)98, "AUDIO PROFILE");
            tempTable.Add((uint)99, "VOICE PROFILE");
            tempTable.Add((uint)100, "ADMINISTRATIVE CALL STATUS");
            tempTable.Add((uint)101, "ADMINISTRATIVE CRASH REPORT(L3)");


            tempTable.Add((uint)113, "PAYLOAD CONFIG(EPS)");
            tempTable.Add((uint)114, "CMSP EPS");
            tempTable.Add((uint)115, "CELL STATUS EPS");
            tempTable.Add((uint)128, "E-CSFB DIAGNOSTICS");


            tempTable.Add((uint)129, "CLIENT CONFIG");
            tempTable.Add((uint)144, "MVS TESTFILE");
            tempTable.Add((uint)145, "RTP VALIDATION FILE");
            tempTable.Add((uint)146, "DISPLAY HD");
            tempTable.Add((uint)147, "CLIENT FIRMWARE UPDATE REQUEST");
            tempTable.Add((uint)148, "CLIENT DAID");
            tempTable.Add((uint)149, "NSR DIAG");
            tempTable.Add((uint)150, "NSR DIAG 2");
            tempTable.Add((uint)151, "CLIENT SETTINGS DOWNLOAD");
            tempTable.Add((uint)154, "OSS CLIENT STATUS");
            tempTable.Add((uint)155, "MVS METRICS");
            tempTable.Add((uint)156, "HTTP ADAPTATIVE STREAMING METRICS");

            table = tempTable;
        }
    }
}
