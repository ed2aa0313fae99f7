using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroRatTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroRatTable"/> class.
        /// </summary>
        static PritatroRatTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "GSM" },
                { 1, "CDMA" },
                { 2, "WCDMA" },

            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroCommandErrorCodePhase6Table
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "?";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroCommandErrorCodePhase6Table"/> class.
        /// </summary>
        static PritatroCommandErrorCodePhase6Table()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "ERR_NONE" },
                { 5, "Start alarm" },
                { 6, "Start alarm - AUTO" },
                { 7, "Start alarm - NEW" },
                { 8, "Start alarm - OVERRIDE" },
                { 9, "Start alarm - BLACKLIST" },
                { 10, "Start alarm - RANKED" },
                { 256, "Invalid parameter in set operation ACQ_WIDEBAND_SCAN_TIME" },
                { 257, "Invalid state transition" },
                { 258, "Technology type not supported/not enabled" },
                { 259, "Band not supported" },
                { 260, "Cell not known" },
                { 261, "Cell not found" },
                { 262, "Invalid parameter passed in ACQ_SUBSET_CHANGE_MAIN" },
                { 263, "Invalid parameters in the low power decoding request" },
                { 264, "Channel not configurable" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroDpcControlBitTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroDpcControlBitTable"/> class.
        /// </summary>
        static PritatroDpcControlBitTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "OFF" },
                { 1, "ON" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroDataTransferModeTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroDataTransferModeTable"/> class.
        /// </summary>
        static PritatroDataTransferModeTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "Data Pump Disabled" },
                { 1, "Data Pump Writing" },
                { 2, "Data Pump Reading" },
                { 3, "Data Pump Wrap and Checksum" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroCommandErrorCodeTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "?";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroCommandErrorCodeTable"/> class.
        /// </summary>
        static PritatroCommandErrorCodeTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "ERR_NONE" },
                { 1, "RDMH_CMD_INVALID" },
                { 2, "Command Error 2" },
                { 16, "Invalid Cell Type" },
                { 256, "Invalid Parameter in Set Operation for ACQ_WIDBAND_SCAN_TIME" },
                { 257, "Invalid State Transition" },
                { 258, "Technology Type Not Supported/Not Enabled" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroLlcSapiTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroLlcSapiTable"/> class.
        /// </summary>
        static PritatroLlcSapiTable()
        {
            table = new Dictionary<uint, string>
            {
                { 2, "LL-DATA" },
                { 3, "LL_FAMILY" },
                { 5, "LL_PAGE_REQUEST" },
                { 8, "RR_PCH" },
                { 9, "RRBP_NCH" },
                { 11, "RR_BMN" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroCellType_Ver5Table
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Secondary Scanning Cell";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroCellType_Ver5Table"/> class.
        /// </summary>
        static PritatroCellType_Ver5Table()
        {
            table = new Dictionary<uint, string>
            {
                { 1, "Primary Preferred Cell" },
                { 2, "Secondary Preferred Cell" },
                { 3, "Blacklist Cell" },
                { 4, "Primary Scanning Cell" },
                { 5, "Retained Cell" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroHsNewDataIndTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroHsNewDataIndTable"/> class.
        /// </summary>
        static PritatroHsNewDataIndTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "New Data On First Code" },
                { 1, "Retransmission On First Code" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGsmBfiTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }

            return value;
        }

        /// <summary>
        /// Initializes the <see cref="PritatroGsmBfiTable"/> class.
        /// </summary>
        static PritatroGsmBfiTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "Bad Frame Or Speech Not Detected" },
                { 1, "Speech Detected" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroHsCDStatusTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroHsCDStatusTable"/> class.
        /// </summary>
        static PritatroHsCDStatusTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "On Deactivated Channel" },
                { 1, "On Activated Channel" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroFalseTrueTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroFalseTrueTable"/> class.
        /// </summary>
        static PritatroFalseTrueTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "False" },
                { 1, "True" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroDirectionTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroDirectionTable"/> class.
        /// </summary>
        static PritatroDirectionTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "DL Only" },
                { 1, "DL and UL" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroPreferredRatTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value))
            {
                return value;
            }

            return "Unknown";
        }

        /// <summary>
        /// Initializes the <see cref="PritatroPreferredRatTable"/> class.
        /// </summary>
        static PritatroPreferredRatTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "GSM" },
                { 1, "CDMA" },
                { 2, "WCDMA" },
                { 3, "WCDMA then GSM" }
            };
        }
    }

    /// <summary>
    /// This class provides enumeration's value lookup in table format.  This class looks up the enumeration's values used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroLacFlagTable
    {
        /// <summary>
        /// The lookup dictionary.
        /// </summary>
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }

            return value;
        }

        /// <summary>
        /// Initializes the <see cref="PritatroLacFlagTable"/> class.
        /// </summary>
        static PritatroLacFlagTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "LAC Unknown in ARFCN" },
                { 1, "LAC Known from System Information" }
            };
        }
    }
}
