using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEutranCsgDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranCsgDescription ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string strItem = string.Empty;

                if (ie.PcidGroupArray != null)
                {
                    formatData.BeginArray("PcidGroupArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeEutranCsgDescription.PcidGroupArrayElement item1 in ie.PcidGroupArray)
                    {
                        formatData.BeginArrayItem(strItem);

                        formatData.BeginIE(item1.CsgPcidSplit.GetName(), item1.CsgPcidSplit.GetValueText());
                        item1.CsgPcidSplit.FormatIE(formatData, context);
                        formatData.EndIE();

                        {
                            string strItem1 = string.Empty;

                            if (item1.EUTRAN_FREQUENCY_INDEX_ARRAY != null)
                            {
                                formatData.BeginArray("EUTRAN_FREQUENCY_INDEX_ARRAY", string.Empty);
                                foreach (Byte item2 in item1.EUTRAN_FREQUENCY_INDEX_ARRAY)
                                {
                                    strItem1 = string.Format("{0}", item2);
                                    formatData.BeginArrayItem(strItem1);

                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            {
                string strItem = string.Empty;

                if (ie.EUTRAN_CSG_DEDICATED_EARFCN_ARRAY != null)
                {
                    formatData.BeginArray("EUTRAN_CSG_DEDICATED_EARFCN_ARRAY", string.Empty);
                    foreach (UInt16 item1 in ie.EUTRAN_CSG_DEDICATED_EARFCN_ARRAY)
                    {
                        strItem = string.Format("{0}", item1);
                        formatData.BeginArrayItem(strItem);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranCsgDescription ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutranCsgDescription ie)
        {
            return "EutranCsgDescription";
        }
    }
}
