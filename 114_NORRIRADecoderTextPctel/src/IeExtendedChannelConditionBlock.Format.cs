namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtendedChannelConditionBlock
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeExtendedChannelConditionBlock ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalEtputL1cl != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEtputL1cl), string.Format("Etput L1cl {0}", ie.OptionalEtputL1cl.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEtputL1cl, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEtputL1ol != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEtputL1ol), string.Format("Etput L1ol {0}", ie.OptionalEtputL1ol.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEtputL1ol, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEtputL2cl1 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEtputL2cl1), string.Format("Etput L2cl1 {0}", ie.OptionalEtputL2cl1.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEtputL2cl1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEtputL2cl2 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEtputL2cl2), string.Format("Etput L2cl2 {0}", ie.OptionalEtputL2cl2.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEtputL2cl2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEtputL2ol1 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEtputL2ol1), string.Format("Etput L2ol1 {0}", ie.OptionalEtputL2ol1.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEtputL2ol1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEtputL2ol2 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEtputL2ol2), string.Format("Etput L2ol2 {0}", ie.OptionalEtputL2ol2.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEtputL2ol2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTransmitDiversityList != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeTransmitDiversityBlockSequence.GetName(ie.OptionalTransmitDiversityList), NORRIRA.Decoder.Text.Pctel.IeTransmitDiversityBlockSequence.GetValueText(ie.OptionalTransmitDiversityList));
                NORRIRA.Decoder.Text.Pctel.IeTransmitDiversityBlockSequence.FormatIE(ie.OptionalTransmitDiversityList, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeExtendedChannelConditionBlock ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeExtendedChannelConditionBlock ie)
        {
            return "Extended Channel Condition Block";
        }
    }
}
