using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(NORRIRA.IdentityRepository.MessageIdentity.SonyEricsson_GPS_GPS_Velocity)]
    [DisplayName("Gps Velocity")]
    public static class TvpPosGpsGpsVelocity
    {
        /// <summary>
        /// Specialization of FormatMessage. Adds custom fields to the output.
        /// </summary>
        /// <param name="message">Decoded message</param>
        /// <param name="formatData">The container for all decoded messages</param>
        /// <param name="context">Decoder parameters</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsVelocity message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                
                if((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Vel_Type", string.Format("{0} ({1})", message.VelocityType, TvpVelocityTypeTypeTable.Lookup(message.VelocityType)));
                string strHor_velocity = string.Empty;
                if(message.VelocityType != 255)
                {
                    strHor_velocity = string.Format("{0} m/s", message.HorizontalSpeed);
                }
                else
                {
                    strHor_velocity = string.Format("{0} (Reserved)", message.HorizontalSpeed);
                }
                formatData.AddField("Hor_Velocity", strHor_velocity);

                string strHorBearing = string.Empty;
                if(message.VelocityType != 255) 
                {
                    strHorBearing = string.Format("{0} Deg", message.HorizontalBearing);
                }
                else
                {
                    strHorBearing = string.Format("{0} (Reserved)", message.HorizontalBearing);
                }
                formatData.AddField("Hor_Bearing", strHorBearing);

                string strVerDir_down = string.Empty;
                if(message.VelocityType == 255 || message.VelocityType == 0 || message.VelocityType == 1)
                {
                    strVerDir_down = string.Format("{0} (Reserved)", message.VerticalDirectionDown);
                }
                else
                {
                    if(message.VerticalDirectionDown == 0)
                    {
                        strVerDir_down = string.Format("Up");
                    }
                    else if(message.VerticalDirectionDown == 1)
                    {
                        strVerDir_down = string.Format("Down");
                    }
				    else
				    {
				        strVerDir_down = string.Format("{0} (Reserved)", message.VerticalDirectionDown);
				    }
                }
                formatData.AddField("Ver_Direction_Down", strVerDir_down);

                string strVerSpeed = string.Empty;
                if(message.VelocityType == 255 || message.VelocityType == 0 || message.VelocityType == 1)
                {
                    strVerSpeed = string.Format("{0} m/s", message.VerticalSpeed);
                }
                else
                {
                    strVerSpeed = string.Format("{0} m/s", message.VerticalSpeed);
                }
                formatData.AddField("Ver_Velocity", strVerSpeed);

                string strHorUncertainty = string.Empty;
                if(message.VelocityType == 255 || message.VelocityType == 0 || message.VelocityType == 1)
                {
                    strHorUncertainty = string.Format("{0} m/s", message.HorizontalUncertainty);
                }
                else
                {
                    strHorUncertainty = string.Format("{0} m/s", message.HorizontalUncertainty);
                }
                formatData.AddField("Hor_Uncertainty", strHorUncertainty);

                string strVerUncertainty = string.Empty;
                if(message.VelocityType == 3)
                {
                    strVerUncertainty = string.Format("{0} m/s", message.VerticalUncertainty);
                }
                else
                {
                    strVerUncertainty = string.Format("{0} m/s", message.VerticalUncertainty);
                }
                formatData.AddField("Ver_Uncertainty", strVerUncertainty);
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
            NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsVelocity realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsGpsVelocity;
            if(realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
