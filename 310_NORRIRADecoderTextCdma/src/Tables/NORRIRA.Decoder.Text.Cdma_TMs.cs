namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

                    /// <summary>
                    /// TableMetadata of ZONE_TIMER
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class ZONE_TIMERTable
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static ZONE_TIMERTable()
                            {
                            table = new Dictionary<uint,string>();
                                    table.Add(0, @"Completely Disables Zone-Based Registration. Zone-Based Registration Algorithms will not execute. Registrations may be sent due to other conditions, such as power-up, parameter change, flag disable and traffic channel registration.");
                                    table.Add(1, @"Suppresses Zone Based Registration Algorithms until the ZONE_TIMER expires. The algorithms will resume normal operation once the ZONE_TIMER expires.");
                                    table.Add(2, @"Low Memory in MS and maintains pre-IS-95A behavior until the ZONE_TIMER expires.");
                                    table.Add(3, @"Corresponds to 45 s when ZONE_LEN = 3.");
                                    table.Add(4, @"Corresponds to 5 min when ZONE_LEN = 4.");
                                    table.Add(5, @"Corresponds to 10 min when ZONE_LEN = 5.");
                                    table.Add(6, @"Corresponds to 15 min when ZONE_LEN = 6.");
                                    table.Add(7, @"Corresponds to 20 min when ZONE_LEN = 7");
                            }
                    }
    
                    /// <summary>
                    /// TableMetadata of SIGNAL_TYPE
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class SIGNAL_TYPETable
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static SIGNAL_TYPETable()
                            {
                            table = new Dictionary<uint,string>
                                    {
                                    {0, @"Tone-only Alerting"},
	{1, @"Short Alert"},
	{2, @"Reserved"},
	{3, @"Reserved"},
	
                                    };
                            }
                    }
    
                    /// <summary>
                    /// TableMetadata of NUMBER_TYPE
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class NUMBER_TYPETable
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static NUMBER_TYPETable()
                            {
                            table = new Dictionary<uint,string>();
                                    table.Add(0, @"Dialed digits");
                                    table.Add(1, @"LATA and dialed digits");
                                    table.Add(2, @"IXC and dialed digits");
                                    table.Add(3, @"OTASP activation code");
                                    table.Add(4, @"Emergency services number");
                                    table.Add(5, @"Reserved");
                                    table.Add(6, @"Local service number");
                                    table.Add(7, @"Network service number");
                            }
                    }
    
                    /// <summary>
                    /// TableMetadata of CRC_LEN_IDX
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class CRC_LEN_IDXTable
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static CRC_LEN_IDXTable()
                            {
                            table = new Dictionary<uint,string>();
                                    table.Add(0, @"No CRC");
                                    table.Add(1, @"Reserved");
                                    table.Add(2, @"Reserved");
                                    table.Add(3, @"Reserved");
                                    table.Add(4, @"Reserved");
                                    table.Add(5, @"8-bit CRC");
                            }
                    }
    
                    /// <summary>
                    /// TableMetadata of BRAT
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class BRATTable
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static BRATTable()
                            {
                            table = new Dictionary<uint,string>();
                                    table.Add(0, @"2 Mb/s");
                                    table.Add(1, @"4 Mb/s");
                                    table.Add(2, @"Reserved");
                                    table.Add(3, @"Reserved");
                            }
                    }
    
                    /// <summary>
                    /// TableMetadata of SYS_A_B
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class SYS_A_BTable
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static SYS_A_BTable()
                            {
                            table = new Dictionary<uint,string>
                                    {
                                    {0, @"A"},
	{1, @"B"},
	{2, @"Reserved"},
	{3, @"Reserved"},
	
                                    };
                            }
                    }
    
                    /// <summary>
                    /// TableMetadata of SIGNAL_FOR_SIGNAL_TYPE_10
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class SIGNAL_FOR_SIGNAL_TYPE_10Table
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static SIGNAL_FOR_SIGNAL_TYPE_10Table()
                            {
                            table = new Dictionary<uint,string>();
                                    table.Add(0, @"Dial tone");
                                    table.Add(1, @"Ring back");
                                    table.Add(2, @"Intercept tone");
                                    table.Add(3, @"Abbreviated intercept");
                                    table.Add(4, @"Network congestion tone");
                                    table.Add(5, @"Confirm tone");
                                    table.Add(6, @"Answer tone");
                                    table.Add(7, @"Call-Waiting tone");
                                    table.Add(8, @"Pip-Pip-Pip tone");
                                    table.Add(9, @"Rain Drop Tone/Special Information (SIT) tone");
                                    table.Add(10, @"Busy");
                                    table.Add(11, @"Expensive tone");
                                    table.Add(12, @"Alert tone");
                            }
                    }
    
                    /// <summary>
                    /// TableMetadata of UI_ENCRYPT_MODE
                    /// </summary>
                    /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                    public static class UI_ENCRYPT_MODETable
                    {
                            /// <summary>
                            /// The private Dictionary containing the key-value pairs from the TableMetadata
                            /// </summary>
                            private static Dictionary<uint,string> table;

                            /// <summary>
                            /// Looks up a string representation for the supplied key
                            /// </summary>
                            /// <returns>The string representation for the supplied key. A fallback text if key does not belong to table.</returns>
                            public static string Lookup(uint key)
                            {
                            var label = string.Empty;
                            if(!table.TryGetValue(key, out label))
                            {
                            label = @"key not found in table";
                            }
                            return label;
                            }

                            /// <summary>
                            /// Static constructor initializes a new Dictionary for the table
                            /// </summary>
                            static UI_ENCRYPT_MODETable()
                            {
                            table = new Dictionary<uint,string>();
                                    table.Add(0, @"signaling, Signaling Layer data (MSG_ENCRYPTION) and User Data (UI_ENCRYPTION) Encryption Off.");
                                    table.Add(1, @"signaling, Reserved");
                                    table.Add(2, @"signaling, User Data (UI_ENCRYPTION) Encryption On.");
                            }
                    }
    
}
