namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLayer3Msg
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeLayer3Msg ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalMsgType != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalMsgType), string.Format("Msg Type {0}", ie.OptionalMsgType.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalMsgType, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMsgLength != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalMsgLength), string.Format("Msg Length {0}", ie.OptionalMsgLength.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalMsgLength, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMsg != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerOctetString.GetName(ie.OptionalMsg), NORRIRA.Decoder.Text.Pctel.IeAsn1DerOctetString.GetValueText(ie.OptionalMsg));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerOctetString.FormatIE(ie.OptionalMsg, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeLayer3Msg ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeLayer3Msg ie)
        {
            return "Layer3 Msg";
        }
    }
}
