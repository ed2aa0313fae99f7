namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>This class was auto-generated. Do NOT make modifications by hand.</summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class Q_FrequencyBlocksOrSystemsTable
    {
        /// <summary>
        /// Dictionary to hold parsing data
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Lookup method to retrieve a value from the internal translation dictionary.
        /// </summary>
        /// <param name="key">The number to be looked up in the dictionary.</param>
        /// <returns>Translated string from the dictionary.</returns>
        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                ret = Properties.Resources.StringFormatDefaultNumber;
            }

            return ret;
        }

        /// <summary>
        /// Type constructor to initialize all the translation arrays.
        /// </summary>
        static Q_FrequencyBlocksOrSystemsTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();

            temp.Add(0, Properties.Resources.Q_FrequencyBlocksOrSystems_0);
            temp.Add(1, Properties.Resources.Q_FrequencyBlocksOrSystems_1);
            temp.Add(2, Properties.Resources.Q_FrequencyBlocksOrSystems_2);
            temp.Add(3, Properties.Resources.Q_FrequencyBlocksOrSystems_3);
            temp.Add(4, Properties.Resources.Q_FrequencyBlocksOrSystems_4);
            temp.Add(5, Properties.Resources.Q_FrequencyBlocksOrSystems_5);
            temp.Add(6, Properties.Resources.Q_FrequencyBlocksOrSystems_6);
            temp.Add(7, Properties.Resources.Q_FrequencyBlocksOrSystems_7);
            {
                table = temp;
                return;
            };
        }
    }
}
