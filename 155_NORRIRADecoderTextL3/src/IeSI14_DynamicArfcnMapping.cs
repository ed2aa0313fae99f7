using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI14_DynamicArfcnMapping
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI14_DynamicArfcnMapping ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string strItem = string.Empty;

                if (ie.DynamicArfcnMapping != null)
                {
                    formatData.BeginArray("DynamicArfcnMapping", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeSI14_DynamicArfcnMapping.DynamicArfcnMappingElement item1 in ie.DynamicArfcnMapping)
                    {
                        formatData.BeginArrayItem(strItem);

                        formatData.AddField("GSM band", string.Format("({0}) {1}", item1.GsmBand, NORRIRA.Decoder.Text.L3.Tables.SI14_GsmBandTable.Lookup(item1.GsmBand)));
                        formatData.AddField("ARFCN first", item1.ArfcnFirst);
                        formatData.AddField("Band offset", item1.BandOffset);
                        formatData.AddField("ARFCN range", item1.ArfcnRange);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI14_DynamicArfcnMapping ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI14_DynamicArfcnMapping ie)
        {
            return "SI14_DynamicArfcnMapping";
        }
    }
}
