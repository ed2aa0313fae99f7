using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// FilterCoefficient table
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FilterCoefficientTable
    {
        /// <summary>
        /// Lookup table for key
        /// </summary>
        /// <param name="key">lookup key.</param>
        /// <returns>lookup value.</returns>
        public static string Lookup(FilterCoefficient key)
        {
            string ret = string.Empty;

            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(FilterCoefficient), key))
                {
                    ret = Enum.GetName(typeof(FilterCoefficient), key);
                }
                else
                {
                    ret = "Undefined value";
                }
            }

            return ret;
        }

        /// <summary>
        /// A dictionary contains lookup from value to text
        /// </summary>
        private static Dictionary<FilterCoefficient, string> table =
            new Dictionary<FilterCoefficient, string>()
        {
            {FilterCoefficient.fc0, "fc0"},
            {FilterCoefficient.fc1, "fc1"},
            {FilterCoefficient.fc2, "fc2"},
            {FilterCoefficient.fc3, "fc3"},
            {FilterCoefficient.fc4, "fc4"},
            {FilterCoefficient.fc5, "fc5"},
            {FilterCoefficient.fc6, "fc6"},
            {FilterCoefficient.fc7, "fc7"},
            {FilterCoefficient.fc8, "fc8"},
            {FilterCoefficient.fc9, "fc9"},
            {FilterCoefficient.fc11, "fc11"},
            {FilterCoefficient.fc13, "fc13"},
            {FilterCoefficient.fc15, "fc15"},
            {FilterCoefficient.fc17, "fc17"},
            {FilterCoefficient.fc19, "fc19"},
            {FilterCoefficient.spare1, "spare1"},
        };
    }
}
