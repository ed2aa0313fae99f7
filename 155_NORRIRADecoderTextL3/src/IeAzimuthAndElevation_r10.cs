using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAzimuthAndElevation_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("azimuth", ie.azimuth);
            formatData.AddField("elevation", ie.elevation);
            formatData.AddField("azimuthLSB", ie.azimuthLSB);
            formatData.AddField("elevationLSB", ie.elevationLSB);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation_r10 ie)
        {
            return "AzimuthAndElevation_r10";
        }
    }
}
