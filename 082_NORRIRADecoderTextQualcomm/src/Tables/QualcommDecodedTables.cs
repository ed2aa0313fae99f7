#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellMeasState_tableTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static CellMeasState_tableTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(1)), "IDLE");
            _temp.Add(((uint)(2)), "DCH");
            _temp.Add(((uint)(3)), "FACH");
            _temp.Add(((uint)(4)), "LOST");
            _temp.Add(((uint)(5)), "UNSPECIFIED");
            table = _temp;
        }
    }
    
    /// <summary>
    /// General Downlink MAC Log Channel Types Table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DownlinkMACLogChanTypeTableTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static DownlinkMACLogChanTypeTableTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "CCCH");
            _temp.Add(((uint)(1)), "MAC_D");
            _temp.Add(((uint)(2)), "BCCH");
            _temp.Add(((uint)(3)), "MAC_C_SH");
            _temp.Add(((uint)(4)), "MAC_E");
            _temp.Add(((uint)(5)), "MAC_RENBEBEX");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table of HSUPA SI values
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_SITable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static Q_HSUPA_SITable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "Modified MPR Restricted to {QPSK 0.75/1.0} (or {16-QAM 0.75} for Non- MIMO)");
            _temp.Add(((uint)(1)), "Modified MPR Restricted to {QPSK 0.5/1.0} (or {16-QAM 0.5} for Non" +
                    "-MIMO)");
            _temp.Add(((uint)(2)), "Modified MPR Restricted to {QPSK 0.25/1.0} (or {16-QAM 0.25} for N" +
                    "on-MIMO)");
            _temp.Add(((uint)(3)), "Limited by Timing");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table of AMR rates
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AmrRateTableTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static AmrRateTableTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "4.75 kbits/s");
            _temp.Add(((uint)(1)), "5.9 kbits/s");
            _temp.Add(((uint)(2)), "5.15 kbits/s");
            _temp.Add(((uint)(3)), "6.7 kbits/s");
            _temp.Add(((uint)(4)), "7.4 kbits/s");
            _temp.Add(((uint)(5)), "7.95 kbits/s");
            _temp.Add(((uint)(6)), "10.2 kbits/s");
            _temp.Add(((uint)(7)), "12.2 kbits/s");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table for Firmware Interpreted Modulation Scheme
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FirmwareInterpretedModulationSchemeTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                ; // no-op (required C# construct)
            }
            else if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme), key))
            {
                value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme), key);
            }
            else
            {
                value = "ERROR";
            }
            return value;
        }
        
        static FirmwareInterpretedModulationSchemeTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme, string> _temp = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme, string>();
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme)(0)), "PI/2 BPSK");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme)(1)), "QPSK");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme)(2)), "8-QAM");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.FirmwareInterpretedModulationScheme)(3)), "Limited by Timing");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table for HSDPA Mac RenbeBex
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSDPA_MAC_RENBEBEXTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static Q_HSDPA_MAC_RENBEBEXTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "Disabled");
            _temp.Add(((uint)(1)), "Enabled");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table for HSUPA Logical Channel Type
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_LOGICAL_CH_TYPETable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static Q_HSUPA_LOGICAL_CH_TYPETable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "MAC_C_SH");
            _temp.Add(((uint)(1)), "MAC_RENBEBEX");
            table = _temp;
        }
    }
    
    /// <summary>
    /// General Downlink MAC d_flow Channel Type Table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_MacDFlow_ChannelTypeTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static Q_MacDFlow_ChannelTypeTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "CCCH");
            _temp.Add(((uint)(1)), "MAC_D");
            _temp.Add(((uint)(2)), "BCCH");
            _temp.Add(((uint)(3)), "MAC_C_SH");
            _temp.Add(((uint)(4)), "MAC_E");
            _temp.Add(((uint)(5)), "MAC_RENBEBEX");
            table = _temp;
        }
    }
    
    /// <summary>
    /// RRC State Table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcStateTableTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static RrcStateTableTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "IDLE");
            _temp.Add(((uint)(1)), "Cell_FACH");
            _temp.Add(((uint)(2)), "Cell_DCH");
            _temp.Add(((uint)(3)), "Cell_PCH");
            _temp.Add(((uint)(4)), "URA_PCH");
            _temp.Add(((uint)(5)), "UNSPECIFIED");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table of HSUPA SF values
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_SFTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static Q_HSUPA_SFTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "N/A");
            _temp.Add(((uint)(1)), "256");
            _temp.Add(((uint)(2)), "128");
            _temp.Add(((uint)(3)), "64");
            _temp.Add(((uint)(4)), "32");
            _temp.Add(((uint)(5)), "16");
            _temp.Add(((uint)(6)), "8");
            _temp.Add(((uint)(7)), "4 - TTI 2 ms");
            _temp.Add(((uint)(8)), "4 - E-DCH - TTI=2ms");
            _temp.Add(((uint)(9)), "2");
            _temp.Add(((uint)(10)), "2x2");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table for HS Decoded Status Samples - for Releases 9, 10, and 11
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HS_DecodeStatusSample_NewTXTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static Q_HS_DecodeStatusSample_NewTXTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "Post MIMO (Row 5)");
            _temp.Add(((uint)(1)), "Fractional HS-DPCCH (Row 6) Phase");
            table = _temp;
        }
    }
    
    /// <summary>
    /// UMTS Qualcomm Neighbor Metric Ref
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNbrCellRefFingTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static QualcommNbrCellRefFingTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "Assigned");
            _temp.Add(((uint)(1)), "Complex");
            table = _temp;
        }
    }
    
    /// <summary>
    /// Table for Ack NackStatus MultiCarrier
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AckNackStatusMultiCarrierTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                ; // no-op (required C# construct)
            }
            else if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier), key))
            {
                value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier), key);
            }
            else
            {
                value = "ERROR";
            }
            return value;
        }
        
        static AckNackStatusMultiCarrierTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier, string> _temp = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier, string>();
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x00)), "NONE");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x01)), "ACK");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x02)), "No Ack");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x03)), "Discontinuous");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x04)), "1 Received 2 Not Received");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x05)), "2 Received 1 Not Received");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x06)), "Not Received");
            _temp.Add(((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(0x07)), "NONE");
            table = _temp;
        }
    }
    
    /// <summary>
    /// General Downlink MAC DL Rlc Mode Table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DownlinkMACDlRlcModeTableTable
    {
        private static Dictionary<uint, string> table;
        
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "ERROR";
            }
            return value;
        }
        
        static DownlinkMACDlRlcModeTableTable()
        {
            Dictionary<uint, string> _temp = new Dictionary<uint, string>();
            _temp.Add(((uint)(0)), "RLC Transparent");
            _temp.Add(((uint)(1)), "RLC UM Short");
            _temp.Add(((uint)(2)), "RLC UM");
            _temp.Add(((uint)(3)), "RLC AM");
            _temp.Add(((uint)(4)), "BCCH/CCCH");
            table = _temp;
        }
    }
}

#pragma warning restore 1591
