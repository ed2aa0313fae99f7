namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
    public static class BlockIDTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static BlockIDTypeTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();

            tempTable.Add(0, "Reserved");
            tempTable.Add(1, "NR Cell Report");
            tempTable.Add(2, "NR Event Report");
            tempTable.Add(3, "NR Formation Report");
            tempTable.Add(4, "Cell Report");
            tempTable.Add(6, "NSA Cell Report");
            tempTable.Add(7, "NSA TAC Report");
            
            table = tempTable;
        }

        private static Dictionary<uint, string> table;
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MMTimerIdTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static MMTimerIdTypeTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();

            tempTable.Add(0, "Timer T3212");
            tempTable.Add(1, "Timer T3213");
            tempTable.Add(2, "Timer T3213 Extended");
            tempTable.Add(3, "Timer T3245");
            tempTable.Add(4, "Timer T3246");
            tempTable.Add(5, "Timer T3242");
            tempTable.Add(6, "Timer T3244");
            tempTable.Add(7, "Timer T3246.MM.Backoff_time");
            tempTable.Add(8, "Timer T3246.MM.Implicit_deregistration");
            tempTable.Add(9, "Timer T3246.MM.StopMmt3211Wph_RlL");

            table = tempTable;
        }

        private static Dictionary<uint, string> table;
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpProbeDataIdTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static TvpProbeDataIdTypeTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();

            tempTable.Add(0, "Fixed (static)");
            tempTable.Add(1, "Single-Tone LO offset");
            tempTable.Add(2, "Single-Tone packet");
            tempTable.Add(3, "Single-Tone Frequency Scan");
            tempTable.Add(4, "Dual-Tone frequency sweep");
            tempTable.Add(5, "Frequency-domain frame data");
            tempTable.Add(6, "Channel Sounder");
            tempTable.Add(7, "LO spectrum");
            tempTable.Add(8, "LTEFrequencyScan");
            
            table = tempTable;
        }

        private static Dictionary<uint, string> table;
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpWasCPICHModeTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static TvpWasCPICHModeTypeTable()
        {
            table = new Dictionary<uint, string>
                        {
                            {0, "Type Cited"},
                            {1, "Unknown"},
                            {2, "Type Inferred"}
                        };
        }

        private static Dictionary<uint, string> table;
    }
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RatTypeTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static RatTypeTypeTable()
        {
            Dictionary<uint, string> temptable = new Dictionary<uint, string>();

            temptable.Add(0, "NR (5G New Radio)");
            temptable.Add(1, "EUTRAN (LTE WAS/A)");
            temptable.Add(2, "UTRAN (WCDMA WAS/A)");
            temptable.Add(3, "GERAN (Reserved for future use)");
                
            table = temptable;
        }

        private static Dictionary<uint, string> table;
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCUasMessageStateTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static CCUasMessageStateTypeTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();

            tempTable.Add(0, "GALSAREN/MNC didn\'t change");
            tempTable.Add(1, "GALSAREN/MNC changed");

            table = tempTable;
        }

        private static Dictionary<uint, string> table;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpWasNetworkParametersModeTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static TvpWasNetworkParametersModeTypeTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();

            tempTable.Add(0, "Type Cited");
            tempTable.Add(1, "Type Inferred");

            table = tempTable;
        }

        private static Dictionary<uint, string> table;
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MMStateTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
                description = "Unknown enumeration value";

            return description;
        }

        static MMStateTypeTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();

            tempTable.Add(0, "MM_NULL");
            tempTable.Add(1, "MM_NO_IMSI");
            tempTable.Add(2, "PLMN_SEARCH");
            tempTable.Add(3, "PLMN_SEARCH_NORMAL");
            tempTable.Add(4, "MM_MM_IDLE_LA_UPDATED");
            tempTable.Add(5, "MM_WAIT_FOR_NETWORK_REG_EARLYCMSERV");
            tempTable.Add(6, "MM_RR_CONNECTION_ESTABLISHMENT_EARLYCMSERV");
            tempTable.Add(9, "MM_CONNECTION_ACTIVE");
            tempTable.Add(10, "MM_RAND_TRANSACTION");
            tempTable.Add(11, "MM_SERV_TRANSACTION");
            tempTable.Add(12, "MM_ABORT_TRANSACTION");
            tempTable.Add(13, "MM_REGISTRATION_TRANSACTION");
            tempTable.Add(14, "MM_DEREGISTRATION");
            tempTable.Add(17, "MM_CM_RETRANSMISSION_LAU");
            tempTable.Add(20, "WAIT_FOR_REEST_EARLYCMSERV");
            tempTable.Add(21, "WAIT_FOR_ACCESS_CLASS_EARLYCMSERV");
            
            table = tempTable;
        }

        private static Dictionary<uint, string> table;
    }
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpCommandTimeoutModeTypeTable
    {
        /// <param name="key">The key of the entry in the underlying table.</param>
        /// <returns>The description for the give key</returns>
        public static string Lookup(uint key)
        {
            string description = string.Empty;

            if (!table.TryGetValue(key, out description))
            {
                description = "Unknown enumeration value";
            }

            return description;
        }

        static TvpCommandTimeoutModeTypeTable()
        {
            Dictionary<uint, string> tempTable = new Dictionary<uint, string>();

            tempTable.Add(0, "Type Cited");
            tempTable.Add(1, "Single command repetitions");
            tempTable.Add(2, "");
            tempTable.Add(3, "");
            tempTable.Add(4, "N12_0");
            tempTable.Add(5, "N12_minus1");
            tempTable.Add(6, "Time out");
            tempTable.Add(7, "");
            tempTable.Add(8, "");
            tempTable.Add(9, "Do not sweep");

            table = tempTable;
        }

        private static Dictionary<uint, string> table;
    }
}
