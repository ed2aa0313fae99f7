namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Messages.Cdma;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2Address_UL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_UL ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if (null != ie.OptionalMIN_AND_ESN) {
                formatData.AddField("MIN1", ie.OptionalMIN_AND_ESN.MIN1);
                formatData.AddField("MIN2", ie.OptionalMIN_AND_ESN.MIN2);
                formatData.AddField("ESN", ie.OptionalMIN_AND_ESN.ESN);
            }
            if (null != ie.OptionalESN) {
                formatData.AddField("ESN", ie.OptionalESN.ESN);
            }
            if (null != ie.OptionalIMSI) {
                formatData.BeginIE(IeCdmaLayer2Address_IMSI.GetName(ie.OptionalIMSI.imsi), IeCdmaLayer2Address_IMSI.GetValueText(ie.OptionalIMSI.imsi));
                IeCdmaLayer2Address_IMSI.FormatIE(ie.OptionalIMSI.imsi,formatData, context);
                formatData.EndIE();
            }
            if (null != ie.OptionalIMSI_AND_ESN) {
                formatData.AddField("ESN", ie.OptionalIMSI_AND_ESN.ESN);
                formatData.BeginIE(IeCdmaLayer2Address_IMSI.GetName(ie.OptionalIMSI_AND_ESN.imsi), IeCdmaLayer2Address_IMSI.GetValueText(ie.OptionalIMSI_AND_ESN.imsi));
                IeCdmaLayer2Address_IMSI.FormatIE(ie.OptionalIMSI_AND_ESN.imsi,formatData, context);
                formatData.EndIE();
            }
            if (null != ie.OptionalTMSI) {
                formatData.BeginIE(IeCdmaLayer2Address_TMSI.GetName(ie.OptionalTMSI.tmsi), IeCdmaLayer2Address_TMSI.GetValueText(ie.OptionalTMSI.tmsi));
                IeCdmaLayer2Address_TMSI.FormatIE(ie.OptionalTMSI.tmsi,formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_UL ie) {return string.Empty; }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_UL ie) {return "CdmaLayer2Address_UL"; }
    }
}
