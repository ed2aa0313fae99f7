namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketPollingRequest_AddressInfoPart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketPollingRequest_AddressInfoPart ie, FormatData formatData, TextDecoderContext context)
        {
            // OptionalTfi
            if (ie.OptionalTfi != null)
            {
                formatData.BeginIE(IeGlobalTFI.GetName(ie.OptionalTfi), IeGlobalTFI.GetValueText(ie.OptionalTfi));
                IeGlobalTFI.FormatIE(ie.OptionalTfi, formatData, context);
                formatData.EndIE();
            }
            // OptionalTlli
            if (ie.OptionalTlli != null)
            {
                IeTlli.FormatIE(ie.OptionalTlli, formatData, context);
            }
            // OptionalTQI
            if (ie.OptionalTQI != null)
            {
                formatData.AddField("TQI", ie.OptionalTQI.TQI);
            }
            // TypeOfAck
            formatData.AddField("Type of Ack", string.Format("({0}) {1}", ie.TypeOfAck, TypeOfAckTable.Lookup(ie.TypeOfAck)));
            // OptionalMORE1
            if ((ie.OptionalMORE1 != null) && (ie.OptionalMORE1.OptionalR5 != null) && (ie.OptionalMORE1.OptionalR5.Optionalext != null))
            {
                formatData.BeginIE(IeG_RNTI_extension.GetName(ie.OptionalMORE1.OptionalR5.Optionalext), IeG_RNTI_extension.GetValueText(ie.OptionalMORE1.OptionalR5.Optionalext));
                IeG_RNTI_extension.FormatIE(ie.OptionalMORE1.OptionalR5.Optionalext, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketPollingRequest_AddressInfoPart ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketPollingRequest_AddressInfoPart ie)
        {
            return "Address Information Part";
        }
	}
}
