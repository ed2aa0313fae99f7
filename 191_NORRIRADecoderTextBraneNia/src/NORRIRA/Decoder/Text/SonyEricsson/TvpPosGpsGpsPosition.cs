using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.L3Eps;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(NORRIRA.IdentityRepository.MessageIdentity.SonyEricsson_GPS_GPS_Position)]
    [DisplayName("Gps Position")]
    public static class TvpPosGpsGpsPosition
    {
        /// <summary>
        /// Specialization of FormatMessage. Adds custom fields to the output.
        /// </summary>
        /// <param name="message">Decoded message</param>
        /// <param name="formatData">The container for all decoded messages</param>
        /// <param name="context">Decoder parameters</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsPosition message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeGPSValid.GetName(message.valid), IeGPSValid.GetValueText(message.valid));
                IeGPSValid.FormatIE(message.valid, formatData, context);
                formatData.EndIE();

                if (null != message.OptionalGPS_VALID)
                {
                    formatData.BeginIE(IeGPSTimeOfWeek.GetName(message.OptionalGPS_VALID.time), IeGPSTimeOfWeek.GetValueText(message.OptionalGPS_VALID.time));
                    IeGPSTimeOfWeek.FormatIE(message.OptionalGPS_VALID.time, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE(IeTvpLatLon.GetName(message.OptionalGPS_VALID.LatitudeLongitude), IeTvpLatLon.GetValueText(message.OptionalGPS_VALID.LatitudeLongitude));
                    IeTvpLatLon.FormatIE(message.OptionalGPS_VALID.LatitudeLongitude, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE(IeGPSTypeOfShape.GetName(message.OptionalGPS_VALID.shape), IeGPSTypeOfShape.GetValueText(message.OptionalGPS_VALID.shape));
                    IeGPSTypeOfShape.FormatIE(message.OptionalGPS_VALID.shape, formatData, context);
                    formatData.EndIE();
                
                    formatData.BeginIE(IeGPSPositionMode.GetName(message.OptionalGPS_VALID.mode), IeGPSPositionMode.GetValueText(message.OptionalGPS_VALID.mode));
                    IeGPSPositionMode.FormatIE(message.OptionalGPS_VALID.mode, formatData, context);
                    formatData.EndIE();
                    
                    formatData.AddField("UncertaintySemiMajor", message.OptionalGPS_VALID.UncertaintySemiMajor);
				    formatData.AddField("UncertaintySemiMinor", message.OptionalGPS_VALID.UncertaintySemiMinor);
				    formatData.AddField("AngleOfMajorAxis", message.OptionalGPS_VALID.AngleOfMajorAxis);
				    formatData.AddField("Altitude", message.OptionalGPS_VALID.Altitude);
				    formatData.AddField("UncertaintyAltitude", message.OptionalGPS_VALID.UncertaintyAltitude);
				    formatData.AddField("Confidence", message.OptionalGPS_VALID.Confidence);                    
                } 
            }
        }

        /// <summary>
        /// The method used by the decoder framework to handle decoding of this message type.  Dispatches actual formatting to a type-safe implemenation.
        /// </summary>
        /// <param name="message">Decoded message.</param>
        /// <param name="formatData">The container for all decoded messages</param>
        /// <param name="context">Decoder parameters</param>
        /// <returns>True if the message was successfully dispatched to the corresponding decoding implementation, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsPosition realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsPosition;
            if(realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
