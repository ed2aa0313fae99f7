namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSBAS_ClockModel
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_ClockModel ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("sbasTo", ie.sbasTo);
            formatData.AddField("sbasAgfo", ie.sbasAgfo);
            formatData.AddField("sbasAgf1", ie.sbasAgf1);
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData,context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_ClockModel ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_ClockModel ie)
        {
            return "sbas-ClockModel";
        }
    }
}
