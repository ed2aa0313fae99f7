namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    #region TRESP_SACCHTable
    /// <summary>
    /// Indicates the time between consecutive measurement reports when the transfer of packet data units in RLC acknowledged mode is ongoing ...
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TRESP_SACCHTable
    {
        /// <summary>
        /// Lookup the text in the table.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding text.</returns>
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "Undefined value";
            }
            return text;
        }

        /// <summary>Table initialization.</summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "129 TDMA frames" },
            { 0x01, "233 TDMA frames" }
        };
    }
    #endregion
    #region EgprsWindowSizeTable
    /// <summary>
    /// Represents the value of the EGPRS window size if the mobile station supports EGPRS ...
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EgprsWindowSizeTable
    {
        /// <summary>
        /// Lookup the text in the table.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding text.</returns>
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "Reserved";
            }
            return text;
        }

        /// <summary>Table initialization.</summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "Window size 64" },
            { 0x01, "Window size 96" },
            { 0x02, "Window size 128" },
            { 0x03, "Window size 160" },
            { 0x04, "Window size 192" },
            { 0x05, "Window size 224" },
            { 0x06, "Window size 256" },
            { 0x07, "Window size 288" },
            { 0x08, "Window size 320" },
            { 0x09, "Window size 352" },
            { 0x0a, "Window size 384" },
            { 0x0b, "Window size 416" },
            { 0x0c, "Window size 448" },
            { 0x0d, "Window size 480" },
            { 0x0e, "Window size 512" },
            { 0x0f, "Window size 544" },
            { 0x10, "Window size 576" },
            { 0x11, "Window size 608" },
            { 0x12, "Window size 640" },
            { 0x13, "Window size 672" },
            { 0x14, "Window size 704" },
            { 0x15, "Window size 736" },
            { 0x16, "Window size 768" },
            { 0x17, "Window size 800" },
            { 0x18, "Window size 832" },
            { 0x19, "Window size 864" },
            { 0x1a, "Window size 896" },
            { 0x1b, "Window size 928" },
            { 0x1c, "Window size 960" },
            { 0x1d, "Window size 992" },
            { 0x1e, "Window size 1024" }
        };
    }
    #endregion
    #region PMO_ReportRateTable
    /// <summary>
    /// 10.5.2.64	Packet Measurement Report...
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PMO_ReportRateTable
    {
        /// <summary>
        /// Lookup the text in the table.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding text.</returns>
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "Undefined value";
            }
            return text;
        }

        /// <summary>Table initialization.</summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "Normal rate reporting" },
            { 0x01, "Reduced reporting rate allowed" }
        };
    }
    #endregion
    #region ExtendedDynamicAllocationTable
    /// <summary>
    /// 10.5.2.19a	Network Extended Capabilities...
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ExtendedDynamicAllocationTable
    {
        /// <summary>
        /// Lookup the text in the table.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding text.</returns>
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "Undefined value";
            }
            return text;
        }

        /// <summary>Table initialization.</summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "Dynamic Allocation" },
            { 0x01, "Extended Dynamic Allocation" }
        };
    }
    #endregion
    #region FddBandWidthTable
    /// <summary>
    /// 10.5.2.37b	Packet System Information Type 1 (PACKET SYSTEM INFORMATION TYPE 1)...
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FddBandWidthTable
    {
        /// <summary>
        /// Lookup the text in the table.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding text.</returns>
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "Unused in this version of the protocol";
            }
            return text;
        }

        /// <summary>Table initialization.</summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "Unused in this version of the protocol" }
        };
    }
    #endregion
    #region MS_IDRequestIndicationTable
    /// <summary>
    /// 11.2.43	MBMS MS ID ASSIGNMENT...
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MS_IDRequestIndicationTable
    {
        /// <summary>
        /// Lookup the text in the table.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding text.</returns>
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "Undefined value";
            }
            return text;
        }

        /// <summary>Table initialization.</summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "MS_ID is not requested" },
            { 0x01, "MS_ID is requested" }
        };
    }
    #endregion
    #region _3G_CCN_ACTIVE_11_2_9bTable
    /// <summary>
    /// 11.2.9b	PACKET SYSTEM INFORMATION TYPE 13 (PSI13)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class _3G_CCN_ACTIVE_11_2_9bTable
    {
        /// <summary>
        /// Lookup the text in the table.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding text.</returns>
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = "Undefined value";
            }
            return text;
        }

        /// <summary>Table initialization.</summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            // N = 0, The broadcast 3G_CCN_ACTIVE parameter shall apply if available.
            { 0x00, "The broadcast 3G_CCN_ACTIVE parameter shall apply if available. Otherwise, CCN towards 3G cells is disabled in the cell." },
            // N = 1, CCN towards 3G cells is enabled in the cell.
            { 0x01, "CCN towards 3G cells is enabled in the cell." }
        };
    }
    #endregion
}
