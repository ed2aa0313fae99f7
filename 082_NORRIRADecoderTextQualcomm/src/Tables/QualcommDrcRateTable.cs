namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>This class was auto-generated. Do NOT make modifications by hand.</summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class QualcommDrcRateTable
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
        static QualcommDrcRateTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();

            temp.Add(0, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_0);
            temp.Add(1, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_1);
            temp.Add(2, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_2);
            temp.Add(3, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_3);
            temp.Add(4, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_33);
            temp.Add(5, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_5);
            temp.Add(6, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_6);
            temp.Add(7, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_7);
            temp.Add(8, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_8);
            temp.Add(9, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_9);
            temp.Add(10, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_10);
            temp.Add(11, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_11);
            temp.Add(12, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_12);
            temp.Add(13, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_13);
            temp.Add(14, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_14);
            temp.Add(15, Properties.Resources.Qualcomm_ExcelCombineWordV2_Resolution_DrcRate_15);
            {
                table = temp;
                return;
            };
        }
    }
}
