using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReferenceLocationGANSS
    {
        public static void FormatIE(this Decoder.Messages.L3.IeReferenceLocationGANSS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ellipsoidPointAltitudeEllipsoide", IeEllipsoidPointAltitudeEllipsoide.GetValueText(ie.ellipsoidPointAltitudeEllipsoide));
            IeEllipsoidPointAltitudeEllipsoide.FormatIE(ie.ellipsoidPointAltitudeEllipsoide, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Decoder.Messages.L3.IeReferenceLocationGANSS ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeReferenceLocationGANSS ie)
        {
            return "ReferenceLocationGANSS";
        }
    }
}
