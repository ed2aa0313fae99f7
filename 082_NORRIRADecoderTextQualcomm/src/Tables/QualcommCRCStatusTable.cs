namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>This class was auto-generated. Do NOT make modifications by hand.</summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class QualcommCRCStatusTable
    {
        /// <summary>
        /// Dictionary to hold parsing data
        /// </summary>
        private static Dictionary<QualcommCRCStatus, string> table;

        /// <summary>
        /// Lookup method to retrieve a value from the internal translation dictionary.
        /// </summary>
        /// <param name="key">The number to be looked up in the dictionary.</param>
        /// <returns>Translated string from the dictionary.</returns>
        public static string Lookup(QualcommCRCStatus key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(QualcommCRCStatus), key))
                {
                    ret = Enum.GetName(typeof(QualcommCRCStatus), key);
                }
                else
                {
                    ret = Properties.Resources.StringFormatDefaultNumber;
                }
            }

            return ret;
        }

        /// <summary>
        /// Type constructor to initialize all the translation arrays.
        /// </summary>
        static QualcommCRCStatusTable()
        {
            Dictionary<QualcommCRCStatus, string> temp = new Dictionary<QualcommCRCStatus, string>();

            temp.Add(QualcommCRCStatus.CRC_BAD, Properties.Resources.Qualcomm_QC_dv_frame_sch_crcstatus1_0);
            temp.Add(QualcommCRCStatus.CRC_NOT_CHECKED, Properties.Resources.Qualcomm_QC_dv_frame_sch_crcstatus1_1);
            temp.Add(QualcommCRCStatus.CRC_GOOD, Properties.Resources.Qualcomm_QC_dv_frame_sch_crcstatus1_2);
            {
                table = temp;
                return;
            };
        }
    }
}
