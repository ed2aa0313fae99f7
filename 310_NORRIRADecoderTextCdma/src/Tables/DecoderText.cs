using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables {
    /// <summary>
    /// Table of MESSAGE_TYPE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class MESSAGE_TYPE_1Table {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of MESSAGE_TYPE
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static MESSAGE_TYPE_1Table() {
            table = new Dictionary<uint, string>();
    table.Add(0, "****");
    table.Add(1, "Reverse Pilot Channel");
    table.Add(2, "Fundamental Channel");
    table.Add(3, "Enhanced Fundamental/Dedicated Control Channel");
    table.Add(4, "Enhanced Supplemental Channel");
    table.Add(5, "Reverse CQICH");
    table.Add(6, "Row 3, Byte 8");
        }
    }
    
    
    /// <summary>
    /// Table of MSG_ENCODING
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class MSG_ENCODINGTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of MSG_ENCODING
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static MSG_ENCODINGTable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "RESERVED");
    table.Add(1, "Octet");
    table.Add(2, "ASCII");
    table.Add(3, "IA5");
    table.Add(4, "Unicode");
    table.Add(5, "Shift-JIS");
    table.Add(6, "Korean");
    table.Add(7, "Latin/Hebrew");
    table.Add(8, "Latin");
    table.Add(9, "GSM 7-bit default alphabet");
        }
    }
    
    
    /// <summary>
    /// Table of TD_POWER_LEVEL
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class TD_POWER_LEVELTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of TD_POWER_LEVEL
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "0";
            }
            return retVal;
        }
        
        static TD_POWER_LEVELTable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "0 dB");
    table.Add(1, "9");
    table.Add(2, "18");
    table.Add(3, "27");
        }
    }
    
    
    /// <summary>
    /// Table of PilotDropTimer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class PilotDropTimerTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of PilotDropTimer
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "0";
            }
            return retVal;
        }
        
        static PilotDropTimerTable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "0");
    table.Add(1, "16");
    table.Add(2, "33");
    table.Add(3, "50");
    table.Add(4, "66");
    table.Add(5, "100");
    table.Add(6, "150");
    table.Add(7, "200");
    table.Add(8, "250");
    table.Add(9, "300");
    table.Add(10, "350");
    table.Add(11, "400");
    table.Add(12, "450");
    table.Add(13, "500");
    table.Add(14, "533");
    table.Add(15, "583");
        }
    }
    
    
    /// <summary>
    /// Table of DRCLockLength
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class DRCLockLengthTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of DRCLockLength
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "0";
            }
            return retVal;
        }
        
        static DRCLockLengthTable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "2");
    table.Add(1, "3");
    table.Add(2, "5");
    table.Add(3, "7");
        }
    }
    
    
    /// <summary>
    /// Table of ENC_KEY_SIZE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class ENC_KEY_SIZETable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of ENC_KEY_SIZE
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static ENC_KEY_SIZETable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "****");
    table.Add(1, "56");
    table.Add(2, "64");
        }
    }
    
    
    /// <summary>
    /// Table of REV_RATE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class REV_RATE_RateSet2Table {
        
        private static Dictionary<uint, string> table = new Dictionary<uint, string> {
                {
                    0, 
                    "1.8 kbps"
                },
                {
                    1, 
                    "3.6 kbps"
                },
                {
                    2, 
                    "7.2 kbps"
                },
                {
                    3, 
                    "14.4 kbps"
                }
            };
        
        /// <summary>
        /// Lookup in the table of REV_RATE
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
    }
    
    
    /// <summary>
    /// Table of REV_RATE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class REV_RATE_RateSet1Table {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of REV_RATE
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static REV_RATE_RateSet1Table() {
            table = new Dictionary<uint, string>();
    table.Add(0, "1.2 kbps");
    table.Add(1, "2.4 kbps");
    table.Add(2, "4.8 kbps");
    table.Add(3, "9.6 kbps");
        }
    }
    
    
    /// <summary>
    /// Table of PARAMETER_ID
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class PARAMETER_IDTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of PARAMETER_ID
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static PARAMETER_IDTable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "RESERVED");
    table.Add(1, "Cell ID");
    table.Add(2, "Sector ID");
    table.Add(3, "SID");
    table.Add(4, "NID");
    table.Add(5, "GALSAREN");
    table.Add(6, "MNC");
    table.Add(7, "Long Code Mask");
    table.Add(8, "Common Power Control Channel Parameters");
        }
    }
    
    
    /// <summary>
    /// Table of FundamentalChannelNumberOfBitsPerFrameTableTable
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class FundamentalChannelNumberOfBitsPerFrameTableTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of FundamentalChannelNumberOfBitsPerFrameTableTable
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static FundamentalChannelNumberOfBitsPerFrameTableTable() {
            table = new Dictionary<uint, string>();
    table.Add(1, "80");
    table.Add(2, "40");
    table.Add(3, "16");
    table.Add(4, "RESERVED");
    table.Add(5, "384");
    table.Add(6, "RESERVED");
    table.Add(7, "RESERVED");
    table.Add(8, "RESERVED");
        }
    }
    
    
    /// <summary>
    /// Table of C_SIG_ENCRYPT_MODE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class C_SIG_ENCRYPT_MODETable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of C_SIG_ENCRYPT_MODE
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static C_SIG_ENCRYPT_MODETable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "RESERVED");
    table.Add(1, "Encryption/UI Encryption");
    table.Add(2, "Encryption without UI Encryption");
        }
    }
    
    
    /// <summary>
    /// Table of Layer2AddressType_UL
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public static class Layer2AddressType_ULTable {
        
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup in the table of Layer2AddressType_UL
        /// </summary>
        public static string Lookup(uint key) {
			#pragma warning disable 162
            string retVal = String.Empty;
            if (!table.TryGetValue(key, out retVal)) {
                retVal = "****";
            }
            return retVal;
        }
        
        static Layer2AddressType_ULTable() {
            table = new Dictionary<uint, string>();
    table.Add(0, "Unique");
    table.Add(1, "Partial");
    table.Add(2, "Broadcast");
    table.Add(3, "RESERVED");
    table.Add(5, "RESERVED");
        }
    }
}
