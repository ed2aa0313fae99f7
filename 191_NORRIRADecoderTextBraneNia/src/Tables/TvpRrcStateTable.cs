using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using NORRIRA.Decoder.Messages.BraneNia;

    /// <summary>
    /// Lookup table for TvpRrcStateTable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpRrcStateTable
    {
        /// <summary>
        /// Dictionary of key-value pairs.
        /// </summary>
        private static Dictionary<TvpRrcState, string> table;

        /// <summary>
        /// Lookup for the specified key returns its value.
        /// </summary>
        /// <param name="key">Key to lookup.</param>
        /// <returns>Value of the key.</returns>
        public static string Lookup(TvpRrcState key)
        {
            string name = string.Empty;

            if (!table.TryGetValue(key, out name))
            {
                if (Enum.IsDefined(typeof(TvpRrcState), key))
                {
                    name = Enum.GetName(typeof(TvpRrcState), key);
                }
                else
                {
                    name = "Unknown";
                }
            }

            return name;
        }

        /// <summary>
        /// Initializes static members of the <see cref="TvpRrcStateTable"/> class.
        /// </summary>
        static TvpRrcStateTable()
        {
            Dictionary<TvpRrcState, string> values = new Dictionary<TvpRrcState, string>();
            values.Add(TvpRrcState.Disconnected, "Disconnected");
            values.Add(TvpRrcState.Idle, "Idle");
            values.Add(TvpRrcState.CellDch, "Cell-Dch");
            values.Add(TvpRrcState.CellFach, "Cell-Fach");
            values.Add(TvpRrcState.CellPch, "Cell-Pch");
            values.Add(TvpRrcState.UraPch, "Ura-Pch");
            values.Add(TvpRrcState.Unknown, "Unknown");
            table = values;
        }
    }
}
