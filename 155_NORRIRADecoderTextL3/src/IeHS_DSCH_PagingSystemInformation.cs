using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_DSCH_PagingSystemInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_PagingSystemInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldlScramblingCode != null)
            {
                formatData.BeginIE("dlScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.OptionaldlScramblingCode));
                IeSecondaryScramblingCode.FormatIE(ie.OptionaldlScramblingCode, formatData, context);
                formatData.EndIE();
            }
            string temp_pich_ForHSDPASupportedPagingList_array_s = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("pich-ForHSDPASupportedPagingList", temp_pich_ForHSDPASupportedPagingList_array_s);
                foreach (NORRIRA.Decoder.Messages.L3.IePICH_ForHSDPASupportedPaging itemref_pich_ForHSDPASupportedPagingList_array_s in ie._sequence_1)
                {
                    formatData.BeginArrayItem(temp_pich_ForHSDPASupportedPagingList_array_s);
                    IePICH_ForHSDPASupportedPaging.FormatIE(itemref_pich_ForHSDPASupportedPagingList_array_s, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            {
                
                formatData.AddField("numberOfPcchTransmissions", ie.numberOfPcchTransmissions);
            }
            {
                string temp_transportBlockSizeList_array_s = String.Empty;
                if (ie._sequence_2 != null)
                {
                    formatData.BeginArray("transportBlockSizeList", temp_transportBlockSizeList_array_s);
                    foreach (NORRIRA.Decoder.Messages.L3.IeTransportBlockSizeIndex itemref_transportBlockSizeList_array_s in ie._sequence_2)
                    {
                        temp_transportBlockSizeList_array_s = String.Format("{0}",itemref_transportBlockSizeList_array_s.TransportBlockSizeIndex);
                        formatData.BeginArrayItem(temp_transportBlockSizeList_array_s);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_PagingSystemInformation ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_PagingSystemInformation ie)
        {
            return "HS_DSCH_PagingSystemInformation";
        }

    }
#pragma warning restore 1591
}
