namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlindScanIdBlock
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlock ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalStatus), string.Format("Status {0}", NORRIRA.Decoder.Text.Pctel.Tables.StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalStatus, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalId != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalId), string.Format("Id {0}", ie.OptionalId.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalUniqueId != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalUniqueId), string.Format("Unique Id {0}", ie.OptionalUniqueId.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalUniqueId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDataModes != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeBlindScanDataModes.GetName(ie.OptionalDataModes), NORRIRA.Decoder.Text.Pctel.IeBlindScanDataModes.GetValueText(ie.OptionalDataModes));
                NORRIRA.Decoder.Text.Pctel.IeBlindScanDataModes.FormatIE(ie.OptionalDataModes, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlock ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlock ie)
        {
            return "Blind Scan Id Block";
        }
    }
}
