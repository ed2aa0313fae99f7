using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GSM_MAC_TimerTable
    {
        private static Dictionary<uint,string> table;
        
        public static string Lookup(uint key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
                temp = "?";

            return temp;
        }

        static GSM_MAC_TimerTable()
        {
            Dictionary<uint,string> temp =
                new Dictionary<uint,string>();

            temp.Add(3158, "TM_FREQUENCY_RECONFIGURE");
            temp.Add(3162, "TM_TBF_ACK");
            temp.Add(3170, "TM_SI_WINDOW");
            temp.Add(3172, "TM_PENALISE");
            temp.Add(3174, "TM_CELL_CHANGE_ORDER");
            temp.Add(3176, "TM_SERVING_CELL_MEAS_REPORT");
            temp.Add(3186, "TM_PAGING_PERIOD");
            temp.Add(3200, "TM_NC_MEAS_REPORT_PBCCH");
            temp.Add(3204, "TM_NC_MEAS_REPORT_CCCH");
            temp.Add(3206, "TM_WAIT_INFO_PBCCH");
            temp.Add(3208, "TM_WAIT_INFO_CCCH");
            temp.Add(3210, "TM_NC_MEAS_REPORT_INTERRUPT");
            temp.Add(3168, "TM_MAX_NUM_RADIO_BLOCKS_WITH_NO_ALLOCATION");
            temp.Add(3192, "TM_WAIT_RESELECTION");

            table = temp;
        }
    }
}
