namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGLONASS_ClockModel
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeGLONASS_ClockModel ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("gloTau", ie.gloTau);
            formatData.AddField("gloGamma", ie.gloGamma);
            if (ie.OptionalgloDeltaTau.HasValue)
            {
                formatData.AddField("gloDeltaTau", ie.OptionalgloDeltaTau);
            }
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData,context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGLONASS_ClockModel ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGLONASS_ClockModel ie)
        {
            return "glonass-ClockModel";
        }
    }
}
