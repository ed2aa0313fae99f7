using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [DisplayName("Gps Reference Position")]
    [MessageAttribute(MessageIdentity.TvpPosGpsReferencePosition)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPosGpsReferencePosition
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsReferencePosition message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeGPSValid.GetName(message.valid), IeGPSValid.GetValueText(message.valid));
                IeGPSValid.FormatIE(message.valid, formatData, context);
                formatData.EndIE();

                if (message.OptionalGPS_VALID != null)
                {
                    formatData.BeginIE(IeGPSTimeOfWeek.GetName(message.OptionalGPS_VALID.time), IeGPSTimeOfWeek.GetValueText(message.OptionalGPS_VALID.time));
                    IeGPSTimeOfWeek.FormatIE(message.OptionalGPS_VALID.time, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE(IeGPSPositionMode.GetName(message.OptionalGPS_VALID.mode), IeGPSPositionMode.GetValueText(message.OptionalGPS_VALID.mode));
                    IeGPSPositionMode.FormatIE(message.OptionalGPS_VALID.mode, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE(IeGPSTypeOfShape.GetName(message.OptionalGPS_VALID.shape), IeGPSTypeOfShape.GetValueText(message.OptionalGPS_VALID.shape));
                    IeGPSTypeOfShape.FormatIE(message.OptionalGPS_VALID.shape, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE(IeTvpLatLon.GetName(message.OptionalGPS_VALID.LatitudeLongitude), IeTvpLatLon.GetValueText(message.OptionalGPS_VALID.LatitudeLongitude));
                    IeTvpLatLon.FormatIE(message.OptionalGPS_VALID.LatitudeLongitude, formatData, context);
                    formatData.EndIE();

                    formatData.AddField("Uncertainty Semi-Major", message.OptionalGPS_VALID.UncertaintySemiMajor);
                    formatData.AddField("Uncertainty Semi-Minor", message.OptionalGPS_VALID.UncertaintySemiMinor);
                    formatData.AddField("Angle Of Major Axis", message.OptionalGPS_VALID.AngleOfMajorAxis);
                    formatData.AddField("Altitude", message.OptionalGPS_VALID.Altitude);
                    formatData.AddField("Uncertainty Altitude", message.OptionalGPS_VALID.UncertaintyAltitude);
                    formatData.AddField("Confidence", message.OptionalGPS_VALID.Confidence);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool bSupported = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsReferencePosition msg = message as NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsReferencePosition;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                bSupported = true;
            }

            return bSupported;

        }

    }
}
