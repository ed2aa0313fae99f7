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
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TvpPosGpsReferenceTime)]
    [DisplayName("Gps Reference Time")]
    public static class TvpPosGpsReferenceTime
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsReferenceTime message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeGPSTimeOfWeek.GetName(message.time), IeGPSTimeOfWeek.GetValueText(message.time));
                IeGPSTimeOfWeek.FormatIE(message.time, formatData, context);
                formatData.EndIE();
                formatData.AddField("GPS Week", message.GPSWeek);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool bSupported = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsReferenceTime msg = message as NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsReferenceTime;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                bSupported = true;
            }

            return bSupported;

        }

    }
}
