namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RrcProtocolStatusTable
    {
        
        private static Dictionary<RrcProtocolStatus, string> table;
        
        static RrcProtocolStatusTable()
        {
            Dictionary<RrcProtocolStatus, string> d = new Dictionary<RrcProtocolStatus, string> {
                {RrcProtocolStatus.RRC_FREE, "RRC_FREE"},
                {RrcProtocolStatus.RRC_CONN, "RRC_CONN"}
            };
            table = d;
        }
        
        public static string Lookup(RrcProtocolStatus key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(RrcProtocolStatus), key))
            {
                s = Enum.GetName(typeof(RrcProtocolStatus), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PlmnSelModeEnumTable
    {
        
        private static Dictionary<PlmnSelModeEnum, string> table;
        
        static PlmnSelModeEnumTable()
        {
            Dictionary<PlmnSelModeEnum, string> d = new Dictionary<PlmnSelModeEnum, string> {
                {PlmnSelModeEnum.AUTO, "AUTO"},
                {PlmnSelModeEnum.MANUAL, "MANUAL"},
                {PlmnSelModeEnum.NONE_DEFINED, "NONE_DEFINED"}
            };
            table = d;
        }
        
        public static string Lookup(PlmnSelModeEnum key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(PlmnSelModeEnum), key))
            {
                s = Enum.GetName(typeof(PlmnSelModeEnum), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PDPReliabilityClassTable
    {
        
        private static Dictionary<PDPReliabilityClass, string> table;
        
        static PDPReliabilityClassTable()
        {
            Dictionary<PDPReliabilityClass, string> d = new Dictionary<PDPReliabilityClass, string>();
            d.Add(PDPReliabilityClass.Subscribed, "Subscribed");
            d.Add(PDPReliabilityClass.Acknowledged_GTP_LLC_RLC_Protected_Data, "Acknowledged_GTP_LLC_RLC_Protected_Data");
            d.Add(PDPReliabilityClass.Unacknowledged_GTP_LLC_RLC_Protected_Data, "Unacknowledged_GTP_LLC_RLC_Protected_Data");
            d.Add(PDPReliabilityClass.Unacknowledged_GTP_LLC_Protected_Data_RLC_Unprotected_Data, "Unacknowledged_GTP_LLC_Protected_Data_RLC_Unprotected_Data");
            d.Add(PDPReliabilityClass.Unacknowledged_GTP_Protected_Data_LLC_RLC_Unprotected_Data, "Unacknowledged_GTP_Protected_Data_LLC_RLC_Unprotected_Data");
            d.Add(PDPReliabilityClass.Unacknowledged_GTP_LLC_RLC_Unprotected_Data, "Unacknowledged_GTP_LLC_RLC_Unprotected_Data");
            d.Add(PDPReliabilityClass.Unacknowledged_GTP_LLC_Protected_Data_RLC_Protected_Data, "Unacknowledged_GTP_LLC_Protected_Data_RLC_Protected_Data");
            d.Add(PDPReliabilityClass.Reserved, "Subscribed");
            table = d;
        }
        
        public static string Lookup(PDPReliabilityClass key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(PDPReliabilityClass), key))
            {
                s = Enum.GetName(typeof(PDPReliabilityClass), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RrcMainStateTable
    {
        
        private static Dictionary<RrcMainState, string> table;
        
        static RrcMainStateTable()
        {
            Dictionary<RrcMainState, string> d = new Dictionary<RrcMainState, string> {
                {RrcMainState.RRC_IDLE, "RRC_IDLE"}
            };
            d.Add(RrcMainState.RRC_CONNECTED, "RRC_CONNECTED");
            d.Add(RrcMainState.SEARCHING, "SEARCHING");
            table = d;
        }
        
        public static string Lookup(RrcMainState key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(RrcMainState), key))
            {
                s = Enum.GetName(typeof(RrcMainState), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GuSwitchTable
    {
        
        private static Dictionary<GuSwitch, string> table;
        
        static GuSwitchTable()
        {
            Dictionary<GuSwitch, string> d = new Dictionary<GuSwitch, string> {
                {GuSwitch.DSP_GU_OFF, "DSP_GU_OFF"},
                {GuSwitch.DSP_GU_ON, "DSP_GU_ON"}
            };
            table = d;
        }
        
        public static string Lookup(GuSwitch key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(GuSwitch), key))
            {
                s = Enum.GetName(typeof(GuSwitch), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class StartSwitch16Table
    {
        
        private static Dictionary<StartSwitch16, string> table;
        
        static StartSwitch16Table()
        {
            Dictionary<StartSwitch16, string> d = new Dictionary<StartSwitch16, string> {
                {StartSwitch16.STOP, "STOP"}
            };
            d.Add(StartSwitch16.START, "START");
            table = d;
        }
        
        public static string Lookup(StartSwitch16 key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(StartSwitch16), key))
            {
                s = Enum.GetName(typeof(StartSwitch16), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CqiReportModeTable
    {
        
        private static Dictionary<CqiReportMode, string> table;
        
        static CqiReportModeTable()
        {
            Dictionary<CqiReportMode, string> d = new Dictionary<CqiReportMode, string>();
            d.Add(CqiReportMode.DISABLE, "DISABLE");
            d.Add(CqiReportMode.MODE_1_0, "MODE_1_0");
            d.Add(CqiReportMode.MODE_1_1, "MODE_1_1");
            d.Add(CqiReportMode.MODE_2_0, "MODE_2_0");
            d.Add(CqiReportMode.MODE_2_1, "MODE_2_1");
            d.Add(CqiReportMode.MODE_3_0, "MODE_3_0");
            d.Add(CqiReportMode.MODE_3_0_2_0, "MODE_3_0_2_0");
            d.Add(CqiReportMode.MODE_3_1, "MODE_3_1");
            d.Add(CqiReportMode.WB_CQI_2, "WB_CQI_2");
            table = d;
        }
        
        public static string Lookup(CqiReportMode key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(CqiReportMode), key))
            {
                s = Enum.GetName(typeof(CqiReportMode), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class BandindexTable
    {
        
        private static Dictionary<Bandindex, string> table;
        
        static BandindexTable()
        {
            Dictionary<Bandindex, string> d = new Dictionary<Bandindex, string> {
                {Bandindex.BAND_1, "BAND_1"}
            };
            d.Add(Bandindex.BAND_8, "BAND_8");
            table = d;
        }
        
        public static string Lookup(Bandindex key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(Bandindex), key))
            {
                s = Enum.GetName(typeof(Bandindex), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DciFmtTable
    {
        
        private static Dictionary<DciFmt, string> table;
        
        static DciFmtTable()
        {
            Dictionary<DciFmt, string> d = new Dictionary<DciFmt, string> {
                {DciFmt.FORMAT_0, "FORMAT_0"},
                {DciFmt.FORMAT_1, "FORMAT_1"},
                {DciFmt.FORMAT_2, "FORMAT_2"},
                {DciFmt.FORMAT_3, "FORMAT_3"},
                {DciFmt.FORMAT_4, "FORMAT_4"},
                {DciFmt.FORMAT_5, "FORMAT_5"},
                {DciFmt.FORMAT_6, "FORMAT_6"},
                {DciFmt.FORMAT_7, "FORMAT_7"},
                {DciFmt.FORMAT_8, "FORMAT_8"},
                {DciFmt.FORMAT_9, "FORMAT_9"},
                {DciFmt.FORMAT_10, "FORMAT_10"},
                {DciFmt.FORMAT_256, "FORMAT_256"}
            };
            table = d;
        }
        
        public static string Lookup(DciFmt key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(DciFmt), key))
            {
                s = Enum.GetName(typeof(DciFmt), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
    
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ProStateTable
    {
        
        private static Dictionary<ProState, string> table;
        
        static ProStateTable()
        {
            Dictionary<ProState, string> d = new Dictionary<ProState, string> {
                {ProState.RESET, "RESET"},
                {ProState.RUN, "RUN"},
                {ProState.REPLACE, "REPLACE"}
            };
            table = d;
        }
        
        public static string Lookup(ProState key)
        {
            string s = string.Empty;
            if (table.TryGetValue(key, out s))
            {
                return s;
            }
            if (Enum.IsDefined(typeof(ProState), key))
            {
                s = Enum.GetName(typeof(ProState), key);
            }
            else
            {
                s = "Unknown";
            }
            return s;
        }
    }
}
