using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using identity = NORRIRA.IdentityRepository.MessageIdentity;
using message = NORRIRA.Decoder.Messages.JalmeVik.JalmeVikEvdoCellLocation;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [Message(identity.JalmeVikEvdoCellLocation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EVDO Cell Location Change Report")]
    public static class JalmeVikEvdoCellLocation
    {
        static void FormatMessage(message message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageCustom = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageCustom != null)
                {
                    formatMessageCustom.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("EVDO Galsaren", message.EvdoGalsaren);
                formatData.AddField("EVDO Mnc", message.EvdoMnc);

                string evdoBsid = string.Empty;
                if (message.EvdoBaseStationId != -1)
                {
                    evdoBsid = string.Format("{0}", message.EvdoBaseStationId);
                }
                else
                {
                    evdoBsid = "N/A";
                }
                formatData.AddField("EVDO Base Station ID", evdoBsid);

                string evdoNid = string.Empty;
                if (message.EvdoNetworkId != -1)
                {
                   evdoNid = string.Format("{0}", message.EvdoNetworkId);
                }
                else
                {
                   evdoNid = "N/A";
                }
                formatData.AddField("EVDO Network ID", evdoNid);

                string evdoSId = string.Empty;
                if (message.EvdoSystemId != -1)
                {
                    evdoSId = string.Format("{0}", message.EvdoSystemId);
                }
                else
                {
                   evdoSId = "N/A";
                }
                formatData.AddField("EVDO System ID", evdoSId);

                string latitude = string.Empty;
                if (message.EvdoBaseStationLatitude == int.MaxValue)
                {
                    latitude = "N/A";
                }
                else
                {
                    latitude = string.Format("{0}", message.EvdoBaseStationLatitude);
                }

                formatData.AddField("EVDO Base Station Latitude", latitude);
                string longitude = string.Empty;
                if (message.EvdoBaseStationLongitude == int.MaxValue)
                {
                    longitude = "N/A";
                }
                else
                {
                    longitude = string.Format("{0}", message.EvdoBaseStationLongitude);
                }

                formatData.AddField("EVDO Base Station Longitude", longitude);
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
