using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMatrixABData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixABData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RCID", ie.Rcid);
            formatData.AddField("uiUIUC", ie.Diuc);
            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
            formatData.EndIE();

            formatData.AddField("AntennaGrpIndex", ie.AntennaGrpIndex);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixABData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixABData ie)
        {
            return "IeDlMapMatrixABData";
        }

    }

}
