namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>This class was auto-generated. Do NOT make modifications by hand.</summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class QualcommHarqReceivedTable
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
        static QualcommHarqReceivedTable()
        {
            table = new Dictionary<uint, string>() {
				{ 0, Properties.Resources.Qualcomm_PN_Diag_Resolution_0852 },
				{ 1, Properties.Resources.Qualcomm_PN_Diag_Resolution_0896 },
				{ 2, Properties.Resources.Qualcomm_PN_Diag_Resolution_1148 }
			};
        }
    }
}
