namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubBandDataBlock
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeSubBandDataBlock ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalY != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalY), string.Format("Y {0}", ie.OptionalY.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalY, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannelCondition != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeChannelConditionBlock.GetName(ie.OptionalChannelCondition), NORRIRA.Decoder.Text.Pctel.IeChannelConditionBlock.GetValueText(ie.OptionalChannelCondition));
                NORRIRA.Decoder.Text.Pctel.IeChannelConditionBlock.FormatIE(ie.OptionalChannelCondition, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRsrq != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeSampledValue.GetName(ie.OptionalRsrq), NORRIRA.Decoder.Text.Pctel.IeSampledValue.GetValueText(ie.OptionalRsrq));
                NORRIRA.Decoder.Text.Pctel.IeSampledValue.FormatIE(ie.OptionalRsrq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRsrp != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeSampledValue.GetName(ie.OptionalRsrp), NORRIRA.Decoder.Text.Pctel.IeSampledValue.GetValueText(ie.OptionalRsrp));
                NORRIRA.Decoder.Text.Pctel.IeSampledValue.FormatIE(ie.OptionalRsrp, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRsCinr != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeSampledValue.GetName(ie.OptionalRsCinr), NORRIRA.Decoder.Text.Pctel.IeSampledValue.GetValueText(ie.OptionalRsCinr));
                NORRIRA.Decoder.Text.Pctel.IeSampledValue.FormatIE(ie.OptionalRsCinr, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRfPathData != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeRfPathDataBlockSequence.GetName(ie.OptionalRfPathData), NORRIRA.Decoder.Text.Pctel.IeRfPathDataBlockSequence.GetValueText(ie.OptionalRfPathData));
                NORRIRA.Decoder.Text.Pctel.IeRfPathDataBlockSequence.FormatIE(ie.OptionalRfPathData, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtendedChannelCondition != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeExtendedChannelConditionBlock.GetName(ie.OptionalExtendedChannelCondition), NORRIRA.Decoder.Text.Pctel.IeExtendedChannelConditionBlock.GetValueText(ie.OptionalExtendedChannelCondition));
                NORRIRA.Decoder.Text.Pctel.IeExtendedChannelConditionBlock.FormatIE(ie.OptionalExtendedChannelCondition, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSubBandDataBlock ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSubBandDataBlock ie)
        {
            return "Sub Band Data Block";
        }
    }
}
