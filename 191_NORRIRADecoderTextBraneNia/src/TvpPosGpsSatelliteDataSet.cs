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
    [DisplayName("Gps Satellite Data Set")]
    [MessageAttribute(MessageIdentity.TvpPosGpsSatelliteDataSet)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPosGpsSatelliteDataSet
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsSatelliteDataSet message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string validString = string.Empty;
                if (message.Valid == 0)
                {
                    validString = "GPS Not Available";
                }
                else
                {
                    validString = "GPS Available";
                }
                formatData.AddField("Valid", validString);
                formatData.AddField("Num Of Satellites", message.NSAT);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool bSupported = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsSatelliteDataSet msg = message as NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsSatelliteDataSet;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                bSupported = true;
            }

            return bSupported;

        }

    }
}
