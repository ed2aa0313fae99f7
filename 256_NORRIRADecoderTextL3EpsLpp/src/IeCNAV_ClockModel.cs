namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCNAV_ClockModel
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeCNAV_ClockModel ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("cnavToc", ie.cnavToc);
            formatData.AddField("cnavTop", ie.cnavTop);
            formatData.AddField("cnavURA0", ie.cnavURA0);
            formatData.AddField("cnavURA1", ie.cnavURA1);
            formatData.AddField("cnavURA2", ie.cnavURA2);
            formatData.AddField("cnavAf2", ie.cnavAf2);
            formatData.AddField("cnavAf1", ie.cnavAf1);
            formatData.AddField("cnavAf0", ie.cnavAf0);
            formatData.AddField("cnavTgd", ie.cnavTgd);
            if (ie.OptionalcnavISCl1cp.HasValue)
            {
                formatData.AddField("cnavISCl1cp", ie.OptionalcnavISCl1cp);
            }
            if (ie.OptionalcnavISCl1cd.HasValue)
            {
                formatData.AddField("cnavISCl1cd", ie.OptionalcnavISCl1cd);
            }
            if (ie.OptionalcnavISCl1ca.HasValue)
            {
                formatData.AddField("cnavISCl1ca", ie.OptionalcnavISCl1ca);
            }
            if (ie.OptionalcnavISCl2c.HasValue)
            {
                formatData.AddField("cnavISCl2c", ie.OptionalcnavISCl2c);
            }
            if (ie.OptionalcnavISCl5i5.HasValue)
            {
                formatData.AddField("cnavISCl5i5", ie.OptionalcnavISCl5i5);
            }
            if (ie.OptionalcnavISCl5q5.HasValue)
            {
                formatData.AddField("cnavISCl5q5", ie.OptionalcnavISCl5q5);
            }
            if (ie.OptionalExtension != null)
	        {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData,context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCNAV_ClockModel ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCNAV_ClockModel ie)
        {
            return "cnav-ClockModel";
        }
    }
}
