using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI16_17_Rest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI16_17_Rest ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalPARAM != null)
            {
                formatData.AddField("PRIORITY ACCESS THR", string.Format("({0}) {1}", ie.OptionalPARAM.priothr, NORRIRA.Decoder.Text.L3.Tables.PriorityAccessThrTable.Lookup(ie.OptionalPARAM.priothr)));
                formatData.AddField("LSA Offset", ie.OptionalPARAM.lsa);

                if (ie.OptionalPARAM.OptionalGALSAREN_MNC != null)
                {
                    formatData.AddField("GALSAREN", ie.OptionalPARAM.OptionalGALSAREN_MNC.galsaren);
                    formatData.AddField("MNC", ie.OptionalPARAM.OptionalGALSAREN_MNC.mnc);
                }

                formatData.BeginIE("LSA Identity", ie.OptionalPARAM.lsa_id.GetValueText());
                ie.OptionalPARAM.lsa_id.FormatIE(formatData, context);
                formatData.EndIE();

                {
                    string strItem = string.Empty;

                    if (ie.OptionalPARAM.addLSA != null)
                    {
                        formatData.BeginArray("addLSA", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeLSA_Identity item1 in ie.OptionalPARAM.addLSA)
                        {
                            formatData.BeginArrayItem(strItem);

                            formatData.BeginIE(item1.GetName(), item1.GetValueText());
                            item1.FormatIE(formatData, context);
                            formatData.EndIE();

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI16_17_Rest ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI16_17_Rest ie)
        {
            return "SI16_17_Rest";
        }
    }
}
