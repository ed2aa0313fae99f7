using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_IonosphericModelSupport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModelSupport ie, FormatData formatData, TextDecoderContext context)
        {
            if (((int?)ie.OptionalionoModel_klobuchar).HasValue)
            {
                formatData.AddField("ionoModel_klobuchar", ie.OptionalionoModel_klobuchar);
            }
            if (((int?)ie.OptionalionoModel_neQuick).HasValue)
            {
                formatData.AddField("ionoModel_neQuick", ie.OptionalionoModel_neQuick);
            }
            if (((int?)ie.OptionalionoModel_NoName2).HasValue)
            {
                formatData.AddField("ionoModel_adao0", ie.OptionalionoModel_NoName2);
            }
            if (((int?)ie.OptionalionoModel_NoName3).HasValue)
            {
                formatData.AddField("ionoModel_adao1", ie.OptionalionoModel_NoName3);
            }
            if (((int?)ie.OptionalionoModel_NoName4).HasValue)
            {
                formatData.AddField("ionoModel_adao2", ie.OptionalionoModel_NoName4);
            }
            if (((int?)ie.OptionalionoModel_NoName5).HasValue)
            {
                formatData.AddField("ionoModel_dvrx1", ie.OptionalionoModel_NoName5);
            }
            if (((int?)ie.OptionalionoModel_NoName6).HasValue)
            {
                formatData.AddField("ionoModel_dvrx2", ie.OptionalionoModel_NoName6);
            }
            if (((int?)ie.OptionalionoModel_NoName7).HasValue)
            {
                formatData.AddField("ionoModel_Sid", ie.OptionalionoModel_NoName7);
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModelSupport ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_IonosphericModelSupport ie)
        {
            return "GNSS_IonosphericModelSupport";
        }

    }
}
