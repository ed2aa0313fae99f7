using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasLocationInfo_vb50ext
    {
        public static void FormatIE(this Decoder.Messages.L3.IeLoggedMeasLocationInfo_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            string choice1;
            if (ie._choice_2 == (byte)Decoder.Messages.L3.IeLoggedMeasLocationInfo_vb50ext.Choices.ellipsoidPointUncertCircle)
            {
                choice1 = "ellipsoidPointUncertCircle";
            }
            else if (ie._choice_2 == (byte)Decoder.Messages.L3.IeLoggedMeasLocationInfo_vb50ext.Choices.ellipsoidPointUncertEllipse)
            {
                choice1 = "ellipsoidPointUncertEllipse";
            }
            else if (ie._choice_2 == (byte)Decoder.Messages.L3.IeLoggedMeasLocationInfo_vb50ext.Choices.ellipsoidPointAltitudeEllipse)
            {
                choice1 = "ellipsoidPointAltitudeEllipse";
            }
            else
            {
                choice1 = "ERROR Unknown choice";
            }
            formatData.AddField("LoggedMeasLocationInfo-vb50ext", choice1);
            if (ie.OptionalellipsoidPointUncertCircle != null)
            {
                formatData.BeginIE("ellipsoidPointUncertCircle", IeEllipsoidPointUncertCircle.GetValueText(ie.OptionalellipsoidPointUncertCircle));
                IeEllipsoidPointUncertCircle.FormatIE(ie.OptionalellipsoidPointUncertCircle, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalellipsoidPointUncertEllipse != null)
            {
                formatData.BeginIE("ellipsoidPointUncertEllipse", IeEllipsoidPointUncertEllipse.GetValueText(ie.OptionalellipsoidPointUncertEllipse));
                IeEllipsoidPointUncertEllipse.FormatIE(ie.OptionalellipsoidPointUncertEllipse, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalellipsoidPointAltitudeEllipse != null)
            {
                formatData.BeginIE("ellipsoidPointAltitudeEllipse", IeEllipsoidPointAltitudeEllipsoide.GetValueText(ie.OptionalellipsoidPointAltitudeEllipse));
                IeEllipsoidPointAltitudeEllipsoide.FormatIE(ie.OptionalellipsoidPointAltitudeEllipse, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeLoggedMeasLocationInfo_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeLoggedMeasLocationInfo_vb50ext ie)
        {
            return "LoggedMeasLocationInfo_vb50ext";
        }
    }
}
