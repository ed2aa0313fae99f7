using System;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqInfo
    {
        public static void FormatIE(this Messages.Qualcomm.IeFreqInfo ie, FormatData formatData, TextDecoderContext context)
        {
            // Uarfcn
            formatData.AddField("Uarfcn", ie.Uarfcn);

            // NumCells
            formatData.AddField("NumCells", ie.NumCells);

            // WcdmaCellInfo_array
            if (ie.WcdmaCellInfo_array != null)
            {
                formatData.BeginArray("WcdmaCellInfo_array", string.Empty);
                foreach (var WcdmaCellInfo_ele in ie.WcdmaCellInfo_array)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeWcdmaCellInfo.FormatIE(WcdmaCellInfo_ele, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeFreqInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeFreqInfo ie)
        {
            return "FreqInfo";
        }
    }
}
