namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.BraneNia;

    /// <summary>
    /// Defines the <see cref="CCCallTypeTable" />.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCCallTypeTable
    {
        /// <summary>
        /// Defines the table.
        /// </summary>
        private static Dictionary<CCCallType, string> table;

        /// <summary>
        /// Lookups the specified key.
        /// </summary>
        /// <param name="key">The key<see cref="CCCallType"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public static string Lookup(CCCallType key)
        {
            var str = string.Empty;
            if (!CCCallTypeTable.table.TryGetValue(key, out str))
            {
                if (!System.Enum.IsDefined(typeof(CCCallType), key)) str = "UNKNOWN";
                else str = System.Enum.GetName(typeof(CCCallType), key);
            }
            return str;
        }

        /// <summary>
        /// Initializes static members of the <see cref="CCCallTypeTable"/> class.
        /// </summary>
        static CCCallTypeTable()
        {
            CCCallTypeTable.table = new Dictionary<CCCallType, string>() {{ CCCallType.MO, "MOBILE ORIGINATED" }, { CCCallType.MT, "MOBILE TERMINATED" }, { CCCallType.EMERGENCY, "EMERGENCY" }, { CCCallType.SERVICE_CALLBACK, "SERVICE CALLBACK" }};
        }
    }
}
