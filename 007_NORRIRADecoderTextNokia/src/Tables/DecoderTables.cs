using System.Collections.Generic;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UeInternalMeasEventTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static UeInternalMeasEventTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "E1"},
                {1, "E1J"},
                {2, "E2"},
                {3, "E2J"},
                {4, "E3A"},
                {5, "E3C"},
                {6, "E4A"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaHCStatusTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static NokiaHCStatusTable()
        {
            table = new Dictionary<uint, string>()
            {
                {1, "FDPCH_PCES_SET"},
                {2, "FDPCH_PCES_MOD"},
                {3, "FDPCH_SET"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GPRS_TIMESLOT_CONFIG_ActionTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static GPRS_TIMESLOT_CONFIG_ActionTable()
        {
            table = new Dictionary<uint, string>()
            {
                {1, "DIRECT_ASSIGNMENT"},
                {2, "RELEASE"},
                {3, "DIRECT_ASSIGNMENT Msg.; continue DCCH"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaUFrameFunctionTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved";
            }
            return retVal;
        }
        static NokiaUFrameFunctionTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "RRC Connection Requested"},
                {2, "RRC Connection Established"},
                {6, "RRC Connection Released"},
                {7, "RRC Setup Complete"},
                {17, "Physical Channel Reconfiguration"},
                {24, "Trace Start/Stop"},
                {28, "Signalling Connection Release Indication"},
                {29, "Transport Channel Reconfiguration"},
                {30, "Security Mode Command"}
            };
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvmMeasEventTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static TvmMeasEventTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "TVInternalMeasStart"},
                {1, "TVInternalMeasStop"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MacEsHappyStatusTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Nokia.MacEsHappyStatus, string> table;
        public static string Lookup(NORRIRA.Decoder.Messages.Nokia.MacEsHappyStatus key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.MacEsHappyStatus), key))
                {
                    retVal = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.MacEsHappyStatus), key);
                }
                else
                {
                    retVal = "Reserved value";
                }
            }
            return retVal;
        }
        static MacEsHappyStatusTable()
        {
            table = new Dictionary<NORRIRA.Decoder.Messages.Nokia.MacEsHappyStatus, string>()
            {
                {NORRIRA.Decoder.Messages.Nokia.MacEsHappyStatus.Happy, "Happy"},
                {NORRIRA.Decoder.Messages.Nokia.MacEsHappyStatus.NotHappy, "Not Happy"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class InterFreqMeasEventTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static InterFreqMeasEventTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "W2B"},
                {1, "W2I"},
                {2, "W2J"},
                {3, "W3C"},
                {4, "W3D"},
                {5, "W3E"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RRC_PCCPCH_StateTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static RRC_PCCPCH_StateTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "Has none PCCPCH"},
                {1, "Has PCCPCH"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ModeTableTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static ModeTableTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "Out of service"},
                {1, "In service"},
                {2, "Denied"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CyclicPrefixTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Nokia.CyclicPrefix, string> table;
        public static string Lookup(NORRIRA.Decoder.Messages.Nokia.CyclicPrefix key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Nokia.CyclicPrefix), key))
                {
                    retVal = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.Nokia.CyclicPrefix), key);
                }
                else
                {
                    retVal = "Reserved value";
                }
            }
            return retVal;
        }
        static CyclicPrefixTable()
        {
            table = new Dictionary<NORRIRA.Decoder.Messages.Nokia.CyclicPrefix, string>()
            {
                {NORRIRA.Decoder.Messages.Nokia.CyclicPrefix.Fixed, "Fixed"},
                {NORRIRA.Decoder.Messages.Nokia.CyclicPrefix.Automatic, "Automatic"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PFC_supportTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static PFC_supportTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "PFC not Supported"},
                {1, "PFC Supported"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaMeasurementQualityTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static NokiaMeasurementQualityTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "Code Quality"},
                {1, "SIR Quality"}
            };
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaMsRegstrationStatusTable
    {
        private static Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved value";
            }
            return retVal;
        }
        static NokiaMsRegstrationStatusTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "Successful Registration"},
                {1, "Registration in progress"},
                {2, "Failed registration"}
            };
        }
    }
}
