namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>This class was auto-generated. Do NOT make modifications by hand.</summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class QualcommEvDoConnectionAttemptResult_TCA_RTCACKTable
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
        static QualcommEvDoConnectionAttemptResult_TCA_RTCACKTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();

            temp.Add(0, Properties.Resources.Qualcomm_QC_hdrdb_conn_attempt_result0_0);
            temp.Add(1, Properties.Resources.Qualcomm_QC_hdrdb_conn_attempt_result0_1);
            temp.Add(2, Properties.Resources.Qualcomm_QC_hdrdb_conn_attempt_result0_2);
            {
                table = temp;
                return;
            };
        }
    }
}
