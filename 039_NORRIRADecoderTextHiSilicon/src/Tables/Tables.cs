// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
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
                {RrcProtocolStatus.Idle, "RRC_FREE"},
                {RrcProtocolStatus.Connected, "RRC_CONN"}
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
                {PlmnSelModeEnum.PlmnSelModeAuto, "AUTO"},
                {PlmnSelModeEnum.PlmnSelModeManual, "MANUAL"},
                {PlmnSelModeEnum.PlmnSelModeButt, "NONE_DEFINED"}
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
            d.Add(PDPReliabilityClass.reserved, "Subscribed");
            d.Add(PDPReliabilityClass.unackGtpAckLlcRlcProtectionDAta, "Acknowledged_GTP_LLC_RLC_Protected_Data");
            d.Add(PDPReliabilityClass.unackGtpLlcRlcProtectionDAta, "Unacknowledged_GTP_LLC_RLC_Protected_Data");
            d.Add(PDPReliabilityClass.twounackGtpAckLlcRlcProtectionDAta, "Unacknowledged_GTP_LLC_Protected_Data_RLC_Unprotected_Data");
            d.Add(PDPReliabilityClass.unackGtpLlcAckRlcProtectionDAta, "Unacknowledged_GTP_Protected_Data_LLC_RLC_Unprotected_Data");
            d.Add(PDPReliabilityClass.twounackGtpLlcRlcProtectionDAta, "Unacknowledged_GTP_LLC_RLC_Unprotected_Data");
            d.Add(PDPReliabilityClass.twounackGtpLlcAckRlcProtectionDAta, "Unacknowledged_GTP_LLC_Protected_Data_RLC_Protected_Data");
            d.Add(PDPReliabilityClass.tworeserved, "Subscribed");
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
                {RrcMainState.Idle, "RRC_IDLE"}
            };
            d.Add(RrcMainState.Connected, "RRC_CONNECTED");
            d.Add(RrcMainState.None, "SEARCHING");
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
                {GuSwitch.StopReporting, "DSP_GU_OFF"},
                {GuSwitch.StartReporting, "DSP_GU_ON"}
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
                {StartSwitch16.StopStatistics, "STOP"}
            };
            d.Add(StartSwitch16.StartStatistics, "START");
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
            d.Add(CqiReportMode.ModeA22, "DISABLE");
            d.Add(CqiReportMode.ModeP10, "MODE_1_0");
            d.Add(CqiReportMode.ModeP11, "MODE_1_1");
            d.Add(CqiReportMode.ModeP20, "MODE_2_0");
            d.Add(CqiReportMode.ModeP21, "MODE_2_1");
            d.Add(CqiReportMode.ModeA30, "MODE_3_0");
            d.Add(CqiReportMode.ModeA20, "MODE_3_0_2_0");
            d.Add(CqiReportMode.ModeA31, "MODE_3_1");
            d.Add(CqiReportMode.ModeA12, "WB_CQI_2");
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
                {Bandindex.Dcs1800, "BAND_1"}
            };
            d.Add(Bandindex.Pcs1900, "BAND_8");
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
                {DciFmt.Dci0, "FORMAT_0"},
                {DciFmt.Dci1, "FORMAT_1"},
                {DciFmt.Dci1A, "FORMAT_2"},
                {DciFmt.Dci1B, "FORMAT_3"},
                {DciFmt.Dci1C, "FORMAT_4"},
                {DciFmt.Dci1D, "FORMAT_5"},
                {DciFmt.Dci2, "FORMAT_6"},
                {DciFmt.Dci2A, "FORMAT_7"},
                {DciFmt.Dci2B, "FORMAT_8"},
                {DciFmt.Dci3, "FORMAT_9"},
                {DciFmt.Dci3A, "FORMAT_10"},
                {DciFmt.Invalid, "FORMAT_256"}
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
                {ProState.Idle, "RESET"},
                {ProState.Dch, "RUN"},
                {ProState.Fch, "REPLACE"}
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
