namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// Table for <see cref="NORRIRA.Decoder.Messages.HiSilicon.ActivePDPCContexts"/>
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ActivePDPCContextsTable
    {
        /// <summary>
        /// Dictionary of Key and Description.
        /// </summary>
        private static Dictionary<ActivePDPCContexts, string> table;

        /// <summary>
        /// Get's associated ActivePDPCContexts's description
        /// </summary>
        /// <param name="key">ActivePDPCContexts key</param>
        /// <returns>ActivePDPCContexts's description associated with this key</returns>
        public static String Lookup(ActivePDPCContexts key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(ActivePDPCContexts), key))
                {
                    value = Enum.GetName(typeof(ActivePDPCContexts), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ActivePDPCContextsTable"/> class 
        /// which enables lazy initialization 
        /// </summary>
        static ActivePDPCContextsTable()
        {
            table = new Dictionary<ActivePDPCContexts, string>()
                        {
                            { (ActivePDPCContexts)0, "No Pdp Context Active" },
                            { (ActivePDPCContexts)1, "Active Pdp Context" },
                        };
        }
    }
}
