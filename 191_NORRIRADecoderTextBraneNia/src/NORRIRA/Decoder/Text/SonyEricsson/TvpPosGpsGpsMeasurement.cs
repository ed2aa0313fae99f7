using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(NORRIRA.IdentityRepository.MessageIdentity.SonyEricsson_GPS_GPS_Measurement)]
    [DisplayName("Gps Measurement")]
    public static class TvpPosGpsGpsMeasurement
    {
        /// <summary>
        /// Specialization of FormatMessage. Adds custom fields to the output.
        /// </summary>
        /// <param name="message">Decoded message</param>
        /// <param name="formatData">The container for all decoded messages</param>
        /// <param name="context">Decoder parameters</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsMeasurement message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Sat_ID", message.SatelliteIdentifier);
                formatData.AddField("CarrierToNoiseRatio", message.CarrierToNoiseRatio);
                double Doppler = message.Doppler * 10 / 2d;
		        formatData.AddField("Doppler", string.Format("{0:0.0} m/s", Doppler));

		        formatData.AddField("WholeChips", message.WholeChips);
				
				string strFractionalChips = string.Empty;
		        if(message.FractionalChips >= 1024) // 0x400
		        {
			        strFractionalChips = string.Format("{0} (Reserved)", message.FractionalChips);
		        }
		        else
		        {
			        strFractionalChips = string.Format("{0}", message.FractionalChips);    
		        }
		        formatData.AddField("fractionalChips", strFractionalChips);
				
				formatData.AddField("Multipath_Indicator", string.Format("{0} ({1})", message.MultipathIndicator, TvpPosMultipathIndicatorTypeTable.Lookup(message.MultipathIndicator)));
                formatData.AddField("PseudoRangeError", message.PseudoRangeError);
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
            NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsMeasurement realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsMeasurement;
            if(realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
