using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Drt.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class STC_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Desired" },
            { 1, "Not_Permitted" },
            { 2, "Permitted" },
            { 3, "Received" },
            { 4, "Broadcast" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CODINGIND_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "RS_4_3" },
            { 1, "RS_3_3" },
            { 2, "Repetition_4X" },
            { 3, "Repetition_2X" },
            { 4, "Repetition_1X" },
            { 5, "Repetition_1X_Modified" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MAP_VERSION_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "First_Map_Version" },
            { 1, "Higher_Order_MCS" },
            { 2, "2X2_SM" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MODE_CONFIGTable
    {
        private static Dictionary<int, string> table = new Dictionary<int, string>()
        {
            { 0, "SISO" },
            { 1, "MIMO_OPEN_LOOP" },
            { 2, "MIMO_CLOSED_LOOP" }
        };

        public static string Lookup(int key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RCID_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Valid_RCID" },
            { 1, "Mask" },
            { 2, "Pre_Allocation" },
            { 3, "Zone_Permutation" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class REPORT_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Dl_Report" },
            { 1, "Ul_Report_Only_Headers" },
            { 2, "Ul_Report_With_Bandwidth_Request_header" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AMC_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Permitted" },
            { 1, "Not_Permitted" },
            { 2, "Received" },
            { 3, "Broadcast" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RANGING_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Not_Applicable" },
            { 1, "Range_Success" },
            { 2, "Range_Success_HO" },
            { 3, "Range_Success_Location_Update" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HARQ_MODE_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "4X4_SM_Pilot" },
            { 1, "2X2_SM_Pilot" },
            { 2, "4X4_Alternate_StackingA" },
            { 3, "4X2_Alternate_StackingB" },
            { 4, "2X4_Alternate_StackingC" },
            { 5, "6X4_Alternate_TxATxC" },
            { 6, "6X4_Alternate_TxBTxC" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class REPCODINGIND_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "3X" },
            { 1, "1X" },
            { 2, "Reserved_Alt_1" },
            { 3, "Reserved_Alt_2" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TRUE_FALSETable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "False" },
            { 1, "True" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FREQUENCY_REUSE_CONFIG3Table
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Zone_Reuse" },
            { 1, "PAZ_Reuse" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CID_MASK_LENGTH_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Length_3_Bits" },
            { 1, "Length_4_Bits" },
            { 2, "Length_5_Bits" },
            { 3, "Length_6_Bits" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ALLOCATION_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Not_Allocated" },
            { 1, "Allocated" },
            { 2, "De_Allocated" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ZONE_PERM_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "LowMobility_DL_ULAMC" },
            { 1, "DL_HighMobility" },
            { 2, "DL_ULOLMA" },
            { 3, "DL_ULHarqAlt" },
            { 4, "DL_ULAMC" },
            { 5, "SIMO_MIMOTxDiv" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SOUNDING_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Sounding_Disabled" },
            { 1, "Sounding_Enabled" }
        };

        public static string Lookup(uint key)
        {
            string label = string.Empty;
            if (!table.TryGetValue(key, out label))
            {
                label = "Reserved";
            }

            return label;
        }
    }
}
