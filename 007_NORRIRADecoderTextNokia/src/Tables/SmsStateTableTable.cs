using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
	  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SmsStateTableTable
    {
        private static Dictionary<uint,string> table;
        
        public static string Lookup(uint key)
        {
            string temp = string.Empty;

            if (table.TryGetValue(key, out temp) == false)
                    temp = "?";

            return temp;      
        }

        static SmsStateTableTable()
        {
            Dictionary<uint,string> temp =
                new Dictionary<uint,string>();

            temp.Add(0, "Null");
            temp.Add(1, "DED_imm_assi_PCH");
            temp.Add(2, "DED_wait_ch_act");
            temp.Add(3, "DED_est");
            temp.Add(4, "DED_ass_cmd");
            temp.Add(5, "DED_conf");
            temp.Add(6, "DED_release");
            temp.Add(7, "IDLE_w_cp_conn");
            temp.Add(8, "IDLE_w_cp_ack");
            
            table = temp;
        }
    }
}
