#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CH_INDTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static CH_INDTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "F-FCH");
            table.Add(2, "R-DCCH");
            table.Add(3, "F-DCCH");
            table.Add(1, "R-FCH");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RTCH_OrderQ_0x19Table
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static RTCH_OrderQ_0x19Table()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(1, "Secondary Max Power");
            table.Add(2, "Secondary(Fundamental) Min Power");
            table.Add(3, "Fundamental Channel Supported Data Rates");
            table.Add(255, "MUX Option Rejected");
            table.Add(5, "Supplemental Channel Request Parameters");
            table.Add(7, "Secondary FER Target");
            table.Add(8, "Secondary(Fundamental) Min Packet Trans Duration");
            table.Add(9, "Secondary Fundamental Max Packet Trans Duration");
            table.Add(10, "Secondary Min Number of Active HHO Sets");
            table.Add(11, "Secondary Max Number of Active HHO Sets");
            table.Add(12, "Add/Drop Hard Handoff Set");
            table.Add(4, "Supplemental Channel Supported Data Rates");
            table.Add(6, "Secondary Channel FER Target");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SMS_MSG_TYPETable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static SMS_MSG_TYPETable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>(){
                    {0, "SMS-DELIVER"},
                    {1, "SMS-DELIVER-REPORT"},
                    {2, "SMS-SUBMIT"}
                };
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class _1XRL_FREQ_OFFSETTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static _1XRL_FREQ_OFFSETTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "Not Available");
            table.Add(1, "Differs from Est. Freq. by [-6400, 7050] Hz");
            table.Add(2, "Differs from Est. Freq. by [7050, 17000] Hz");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RTCH_OrderQ_0x17Table
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static RTCH_OrderQ_0x17Table()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "YES");
            table.Add(1, "MAYBE");
            table.Add(2, "NO");
            table.Add(3, "MAYBE");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RECORD_TYPE_3Table
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static RECORD_TYPE_3Table()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "Test Mode Operation");
            table.Add(2, "ALT-SO Commands");
            table.Add(1, "Callback");
            table.Add(4, "Text Message");
            table.Add(5, "Submit Report");
            table.Add(3, "Status (ACK)");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RECORD_TYPE_3_7_2_3_2_15_2Table
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static RECORD_TYPE_3_7_2_3_2_15_2Table()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(6, "Initial Status Request");
            table.Add(7, "Session Close");
            table.Add(8, "Full Status Request");
            table.Add(15, "Service Option Control - Request");
            table.Add(24, "Connect");
            table.Add(12, "Data Count");
            table.Add(13, "Initial Status Response");
            table.Add(14, "Service Option Control - Response");
            table.Add(9, "Full Status Response");
            table.Add(10, "Record Type 10");
            table.Add(16, "Send Burst DTMF - Request");
            table.Add(17, "Send Burst DTMF - Response");
            table.Add(18, "Call Control - Request");
            table.Add(19, "Call Control - Response");
            table.Add(23, "Close");
            table.Add(25, "Connected");
            table.Add(26, "Disconnect");
            table.Add(27, "Termination");
            table.Add(28, "Hold");
            table.Add(30, "Phone Book - Request");
            table.Add(31, "Phone Book - Response");
            table.Add(33, "Status Request");
            table.Add(35, "Status Response");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SystemTypeTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static SystemTypeTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "CDMA Cellular");
            table.Add(1, "CDMA PCS");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RTCH_OrderQ_0x15Table
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static RTCH_OrderQ_0x15Table()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "FEC Only");
            table.Add(2, "FEC/ARQ");
            table.Add(1, "ARQ only");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DTMF_OFF_LENGTHTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static DTMF_OFF_LENGTHTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "Double the DTMF On length");
            table.Add(2, "2 times DTMF On length");
            table.Add(3, "Three times DTMF On length");
            table.Add(1, "Same as DTMF On");
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class WALSH_LENGTHTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "Not Defined";
            }
            return value;
        }
        static WALSH_LENGTHTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, "Reserved");
            table.Add(1, "DCCH transmit on primary data");
            table.Add(2, "DCCH transmit on secondary data");
            table.Add(3, "DCCH transmit on primary and secondary data");
        }
    }
}
#pragma warning restore 1591
