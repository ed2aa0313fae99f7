using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SRCH_OFFSET_NGHBRTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static SRCH_OFFSET_NGHBRTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "64 PN chips");
            temp.Add(1, "80 PN chips");
            temp.Add(2, "96 PN chips");
            temp.Add(3, "112 PN chips");
            temp.Add(4, "128 PN chips");
            temp.Add(5, "160 PN chips");
            temp.Add(6, "192 PN chips");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DEFAULT_CONFIGTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static DEFAULT_CONFIGTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "Non-ETSI Member");
            temp.Add(1, "ETSI TIA Europe");
            temp.Add(2, "TIA");
            temp.Add(3, "Reverved");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AUX_TD_POWER_LEVELTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "DK";
            return value;
        }

        static AUX_TD_POWER_LEVELTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "Power Low");
            temp.Add(1, "Power Medium");
            temp.Add(2, "Power High");
            temp.Add(3, "Power Unknown");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceOptionNumber_ProprietaryDiv4Table
    {
        private static Dictionary<int, string> table;
        public static string Lookup(int key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static ServiceOptionNumber_ProprietaryDiv4Table()
        {
            Dictionary<int, string> temp = new Dictionary<int, string>();
            temp.Add(8192, "IS-126-1 Loopback");
            temp.Add(8193, "16 kbps Video");
            temp.Add(8194, "RM 9.6 16kbps Markov");
            temp.Add(8195, "16 kbps TTY");
            temp.Add(8196, "3G High Speed Data Service");
            temp.Add(8197, "32 kbps Video");
            temp.Add(8198, "RM 9.6 16kbps");
            temp.Add(8199, "IS-126-1 Loopback");
            temp.Add(8200, "IS-126-1 Loopback");
            temp.Add(8201, "IS-126-1 Loopback");
            temp.Add(8202, "IS-126-1 Loopback");
            temp.Add(8203, "RM 9.6 16kbps Markov");
            temp.Add(8204, "EVRC PKT Data");
            temp.Add(8205, "RM 9.6 16kbps");
            temp.Add(8206, "EVRC PKT Data");
            temp.Add(8207, "EVRC PKT Data");
            temp.Add(8208, "EVRC PKT Data");
            temp.Add(8209, "15 kbps 8-Channel Digital Audio");
            temp.Add(8210, "4-Channel Digital Audio");
            temp.Add(8211, "2-Channel Digital Audio");
            temp.Add(8212, "3 kbps Digital Audio");
            temp.Add(8213, "3 kbps 8-Channel Digital Audio");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CAUSE_CODETable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static CAUSE_CODETable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "Unsuccessful");
            temp.Add(1, "Inbound Handoff Failure");
            temp.Add(2, "RF Loss - Other base station");
            temp.Add(3, "RF Loss - CDMA Free");
            temp.Add(4, "Normal Release");
            temp.Add(5, "Miscellaneous");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TYPETable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static TYPETable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "Type0 - Standard Pilot");
            temp.Add(1, "Type1 - Progressive Handoff Pilot");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AN_CHAN_TYPETable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "DK";
            return value;
        }

        static AN_CHAN_TYPETable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "Fundamental traffic channel"},
                {1, "SCRM Request"},
                {2, "Dedicated Control channel"},
                {3, "Supplemental traffic channel"}
            };
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class REV_TRAFFICTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "DK";
            return value;
        }

        static REV_TRAFFICTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "Fundamental traffic channel only");
            temp.Add(1, "Supplemental traffic channel");
            temp.Add(2, "Fundamental and Supplemental traffic channel");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RPC_ADJ_REC_TYPETable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static RPC_ADJ_REC_TYPETable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "Standard Pilot"},
                {1, "Handoff Pilot"},
                {2, "Virtual Pilot"}
            };
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PILOT_REC_TYPETable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static PILOT_REC_TYPETable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "PILOT");
            temp.Add(1, "SPILLOVER");
            temp.Add(2, "CONDITIONAL");
            temp.Add(3, "EXIT_EXPLICIT");
            temp.Add(4, "EXIT_SHORT");
            table = temp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FOR_RATE_RateSet2Table
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown";
            return value;
        }

        static FOR_RATE_RateSet2Table()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            temp.Add(0, "R-SCH Disabled");
            temp.Add(1, "19200 bps");
            temp.Add(2, "38400 bps");
            temp.Add(3, "76800 bps");
            table = temp;
        }
    }
}
