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
    public static class IeCodewordInfoItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeCodewordInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MCS", ie.Mcs);
            formatData.AddField("NDI", ie.Ndi);
            formatData.AddField("Redundancy Version", ie.RedundancyVersion);
            string valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.ModulationTypeTable.Lookup(ie.ModulationType));
            formatData.AddField("Modulation Type", valueString);
            valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1NewIndicatorTable.Lookup(ie.NewIndicator));
            formatData.AddField("New Indicator", valueString);
            formatData.AddField("TSB", ie.TransportBlockSize);
            valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.CrcResultTable.Lookup(ie.CrcResult));
            formatData.AddField("CRC Result", valueString);
            valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1AckResultTable.Lookup(ie.UlAck));
            formatData.AddField("UL Ack", valueString);
            formatData.AddField("reserved", ie.reserved);
            formatData.AddField("Measurement Gap", ie.MeasurementGap);
            formatData.AddField("Start CCE", ie.StartCce);
            formatData.AddField("Dci 3", ie.Dci3);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeCodewordInfoItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeCodewordInfoItem ie)
        {
            return "CodewordInfoItem";
        }
    }
}
