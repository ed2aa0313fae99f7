namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelConditionBlock
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeChannelConditionBlock ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalEcqiL1cl != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEcqiL1cl), string.Format("EcqiL1cl {0}", ie.OptionalEcqiL1cl.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcqiL1cl, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEcqiL1ol != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEcqiL1ol), string.Format("Ecqi L1ol {0}", ie.OptionalEcqiL1ol.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcqiL1ol, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannelCondition != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalChannelCondition), string.Format("Channel Condition {0}", ie.OptionalChannelCondition.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalChannelCondition, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEcqiL2cl1 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEcqiL2cl1), string.Format("EcqiL2cl1 {0}", ie.OptionalEcqiL2cl1.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcqiL2cl1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEcqiL2cl2 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEcqiL2cl2), string.Format("Ecqi L2cl2 {0}", ie.OptionalEcqiL2cl2.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcqiL2cl2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEcqiL2ol1 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEcqiL2ol1), string.Format("Ecqi L2ol1 {0}", ie.OptionalEcqiL2ol1.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcqiL2ol1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEcqiL2ol2 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalEcqiL2ol2), string.Format("Ecqi L2ol2 {0}", ie.OptionalEcqiL2ol2.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcqiL2ol2, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelConditionBlock ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelConditionBlock ie)
        {
            return "Channel Condition Block";
        }
    }
}
