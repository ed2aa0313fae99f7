namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_TrCH_Identity
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUL_TrCH_Identity ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeUL_TrCH_Identity.dch)
            {
                valueText = "dch";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeUL_TrCH_Identity.rachorcpch)
            {
                valueText = "rachorcpch";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeUL_TrCH_Identity.usch)
            {
                valueText = "usch";
            }
            else
            {
                valueText = "ERROR Unknown choice";
            }

            formatData.AddField("UL-TrCH-Identity", valueText);

            if (null != ie.Optionaldch)
            {
               formatData.BeginIE(@"dch", IeTransportChannelIdentity.GetValueText(ie.Optionaldch));
               IeTransportChannelIdentity.FormatIE(ie.Optionaldch, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.Optionalrachorcpch)
            {
            }

            if (null != ie.Optionalusch)
            {
               formatData.BeginIE(@"usch", IeTransportChannelIdentity.GetValueText(ie.Optionalusch));
               IeTransportChannelIdentity.FormatIE(ie.Optionalusch, formatData, context);
               formatData.EndIE();
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeUL_TrCH_Identity ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeUL_TrCH_Identity ie)
        {
            return "UL_TrCH_Identity";
        }
    }
}
