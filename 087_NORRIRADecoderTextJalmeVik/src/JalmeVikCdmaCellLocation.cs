using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using identity = NORRIRA.IdentityRepository.MessageIdentity;
using message = NORRIRA.Decoder.Messages.JalmeVik.JalmeVikCdmaCellLocation;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [Message(identity.JalmeVikCdmaCellLocation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CDMA Cell Location Change Report")]
    public static class JalmeVikCdmaCellLocation
    {
        static void FormatMessage(message message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageCustom = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageCustom != null)
                {
                    //The invoking of FormatMessage method needs to be called first. Any custom code needs to be after this code.
                    formatMessageCustom.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("CDMA Galsaren", message.CdmaGalsaren);
                formatData.AddField("CDMA Mnc", message.CdmaMnc);

                string cdmaBsid = string.Empty;

                if (message.CdmaBaseStationId != -1)
                {
                    cdmaBsid = string.Format("{0}", message.CdmaBaseStationId);
                }
                else
                {
                    cdmaBsid = "N/A";
                }

                formatData.AddField("CDMA Base Station ID", cdmaBsid);

                string cdmaNId = string.Empty;

                if (message.CdmaNetworkId != -1)
                {
                    cdmaNId = string.Format("{0}", message.CdmaNetworkId);
                }
                else
                {
                    cdmaNId = "N/A";
                }

                formatData.AddField("CDMA Network ID", cdmaNId);

                string cdmaSId = string.Empty;

                if (message.CdmaSystemId != -1)
                {
                    cdmaSId = string.Format("{0}", message.CdmaSystemId);
                }
                else
                {
                    cdmaSId = "N/A";
                }

                formatData.AddField("CDMA System ID", cdmaSId);

                string latitude = string.Empty;

                if (message.CdmaBaseStationLatitude == int.MaxValue)
                {
                    latitude = "N/A";
                }
                else
                {
                    latitude = string.Format("{0}", message.CdmaBaseStationLatitude);
                }

                formatData.AddField("CDMA Base Station Latitude", latitude);

                string longitude = string.Empty;

                if (message.CdmaBaseStationLongitude == int.MaxValue)
                {
                    longitude = "N/A";
                }
                else
                {
                    longitude = string.Format("{0}", message.CdmaBaseStationLongitude);
                }

                formatData.AddField("CDMA Base Station Longitude", longitude);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool matched = false;
            message messageObject = message as message;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                matched = true;
            }

            return matched;
        }
    }
}
