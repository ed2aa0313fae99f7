namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// Table for <see cref="NORRIRA.Decoder.Messages.HiSilicon.Reestablishment"/>
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ReestablishmentTable
    {
        /// <summary>
        /// Dictionary of Key and Description.
        /// </summary>
        private static Dictionary<Reestablishment, string> table;

        /// <summary>
        /// Get's associated Reestablishment's description
        /// </summary>
        /// <param name="key">Reestablishment key</param>
        /// <returns>Reestablishment's description associated with this key</returns>
        public static String Lookup(Reestablishment key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(Reestablishment), key))
                {
                    value = Enum.GetName(typeof(Reestablishment), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ReestablishmentTable"/> class 
        /// which enables lazy initialization 
        /// </summary>
        static ReestablishmentTable()
        {
            table = new Dictionary<Reestablishment, string>()
                        {
                            { (Reestablishment)0, "Preparation" },
                            { (Reestablishment)1, "Ready_To_Execute" },
                        };
        }
    }
}
