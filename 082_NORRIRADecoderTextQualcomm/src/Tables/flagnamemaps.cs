using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtpTypeTable
    {
        private static Dictionary<RtpType, string> table = new Dictionary<RtpType, string>() 
        { 
            { RtpType.IS_96A,  "IS_96A"  },
            { RtpType.IS_96A1, "IS_96A1" },
            { RtpType.IS_96B,  "IS_96B"  },
            { RtpType.IS_733, "IS_733"  },
            { RtpType.EFR,  "EFR"  },
            { RtpType.EVRC, "EVRC" },
            { RtpType.EVRC_B,  "EVRC_B"  },
            { RtpType.EVRC_WB,  "EVRC_WB"  },
            { RtpType.EVRC_NW,  "EVRC_NW"  },
            { RtpType.AMR_NB,  "AMR_NB" },
            { RtpType.AMR_WB,  "AMR_WB" },
            { RtpType.AMR_WBP,  "AMR_WBP"  },
            { RtpType.G711,  "G711"  },
            { RtpType.EVS,  "EVS" }
        };

        public static string Lookup(RtpType key)
        {
            string rv = string.Empty;
            if (table.TryGetValue(key, out rv))
            {
                return rv;
            }

            if (System.Enum.IsDefined(typeof(RtpType), key))
            {
               rv = System.Enum.GetName(typeof(RtpType), key);
            }
            else
            {
                rv = "Unknown";
            }
            return rv;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EFR_FR_FrameTypeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0,"GOOD" },     
            { 1,"DEGRADED" },
        };

        public static System.String Lookup(uint key)
        {
            System.String rv = System.String.Empty;
            if (!table.TryGetValue(key, out rv))
            {
                rv = "Unknown";    
            }
            return rv;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtpRatTypeTable
    {
        private static Dictionary<RtpRatType, string> table = new Dictionary<RtpRatType, string>() 
        { 
            { RtpRatType.CDMA, "CDMA" },           
            { RtpRatType.pHDR, "pHDR"  },  
            { RtpRatType.AMPS, "AMPS"  },
        };

        public static string Lookup(RtpRatType key)
        {
            string rv = string.Empty;
            if (table.TryGetValue(key, out rv))
            {
                return rv;
            }
            
            if (System.Enum.IsDefined(typeof(RtpRatType), key))
            {
                rv = System.Enum.GetName(typeof(RtpRatType), key); 
            }
            else
            {
                rv = "Unknown";
            }
            return rv;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FTPDirectionTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Rx" }, 
            { 1, "Tx" }
        };

        public static System.String Lookup(uint key)
        {
            System.String rv = System.String.Empty;
            if (!table.TryGetValue(key, out rv))
            {
                rv = "Unknown";
            }
            return rv;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PilotRecTypeTableTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "1X Sync" }, 
            { 1, "1X Paging" }, 
            { 2, "1X PTV" }, 
            { 3, "1X SCCH" }, 
            { 4, "HDR Control" },
        };

        public static System.String Lookup(uint key)
        {
            System.String rv = System.String.Empty;
            if (!table.TryGetValue(key, out rv))
            {
                rv = "Unknown";
            }
            return rv;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HRStatusFlagTableTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Edge HR" }, 
            { 1, "Enhanced Edge HR" }
        };

        public static System.String Lookup(uint key)
        {
            System.String rv = System.String.Empty;
            if (!table.TryGetValue(key, out rv))
            {
                rv = "Unknown";
            }
            return rv;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LoggingConfig_OperationTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Disable Logging" }, 
            { 1, "Enable Logging" },			  
			{ 3, "Resume Logging" }, 			  
			{ 4, "Clear Log" }            
        };

        public static string Lookup(uint key)
        {
            string rv = string.Empty;
            if (!table.TryGetValue(key, out rv))
            {
                rv = "Unknown";
            }
            return rv;
        }
    }	
}
