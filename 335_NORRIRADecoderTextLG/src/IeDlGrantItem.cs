using System;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.LG
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlGrantItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeDlGrantItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CFI", ie.Cfi);
            string valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.DciFormatTable.Lookup(ie.DciFormat));
            formatData.AddField("DCI Format", valueString);
            valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.RntiTypeTable.Lookup(ie.RntiType));
            formatData.AddField("RNTI Type", valueString);
            valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1TransmissionSchemeTable.Lookup(ie.TransmissionScheme));
            formatData.AddField("Transmission Scheme", valueString);
            valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.DistributionFlagTable.Lookup(ie.DistibutionFlag));
            formatData.AddField("Distibution Flag", valueString);
            formatData.AddField("Gap Value", ie.GapValue);
            formatData.AddField("RA Header", ie.RaHeader);
            formatData.AddField("Precoding Information", ie.PrecodingInformation);
            formatData.AddField("Resource Block Assignment", ie.ResourceBlockAssignment);
            formatData.AddField("PMI confirmation", ie.PmiConfirmation);
            formatData.AddField("TPC", ie.Tpc);
            formatData.AddField("HARQ Number", ie.HarqNumber);
            formatData.AddField("Codeword Swapping Flag", ie.CodewordSwappingFlag);
            if (ie.CodewordInfo != null)
            {
                formatData.BeginArray("CodewordInfo", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IeCodewordInfoItem item in ie.CodewordInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeCodewordInfoItem.GetName(item), IeCodewordInfoItem.GetValueText(item));
                    IeCodewordInfoItem.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(ie.RemainingData, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeDlGrantItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeDlGrantItem ie)
        {
            return "DlGrantItem";
        }
    }
}
