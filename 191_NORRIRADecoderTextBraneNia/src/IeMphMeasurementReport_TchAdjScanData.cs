/*
 * Renders adjacent-channel scan data as text: a count field, up to three optional marker blocks,
 * and an array whose items are each filled by IeMphTchAdjData_ChannelList.FormatIE. The count is
 * printed as stored and is not compared with how many channel lists the array holds.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_TchAdjScanData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_TchAdjScanData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Number of adjacent channels", ie.NumberOfAdjacentChannels );
            // adj1, adj2 and adj3 are each checked on their own, so any mix of them may appear,
            // always in the order 1, 2, 3. Their headings are fixed literals rather than names
            // taken from IeDummyIE.GetName.
            if(ie.Optionaladj1 != null)
            {
                formatData.BeginIE("#adj1#", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaladj1));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaladj1, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaladj2 != null)
            {
                formatData.BeginIE("#adj2#", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaladj2));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaladj2, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaladj3 != null)
            {
                formatData.BeginIE("#adj3#", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaladj3));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaladj3, formatData, context);
                formatData.EndIE();
            }
            string itemText = string.Empty;
            // A null ChannelLists writes no array, unlike an empty one, which writes an array with
            // no items.
            if(ie.ChannelLists != null)
            {
                formatData.BeginArray("ChannelLists", string.Empty);
                foreach (var element in ie.ChannelLists)
                {
                    // Items get an empty label. The channel list writes its fields directly inside
                    // the item, with no BeginIE block around them.
                    formatData.BeginArrayItem(itemText);
                    IeMphTchAdjData_ChannelList.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_TchAdjScanData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_TchAdjScanData ie)
        {
            return "TchAdjScanData";
        }
    }
}
