using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Mtu;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Mtu
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LegacyMtu_PsqmSmsReceiveReport)]    
    [DisplayName("SMS Receive Report")]	
    public static class PsqmSmsReceiveReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.PsqmSmsReceiveReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatInIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());
                if ( formatInIeMethod != null )
                {
                    formatInIeMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE("SendIMEI", IeAsciiString_8bit.GetValueText(message.SendIMEI));
                IeAsciiString_8bit.FormatIE( message.SendIMEI, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("SendIMSI", IeAsciiString_8bit.GetValueText(message.SendIMSI));
                IeAsciiString_8bit.FormatIE( message.SendIMSI, formatData, context );
                formatData.EndIE();

                formatData.AddField( "SendGALSAREN", message.SendGALSAREN ); ;
                formatData.AddField( "SendMNC", message.SendMNC );

                if ( null != message.OptionalVersion2_1 )
                {
                    formatData.AddField( "SendRatState", message.OptionalVersion2_1.SendRatState);
                }

                formatData.BeginIE("SendCI", IeCellId.GetValueText(message.SendCI));
                IeCellId.FormatIE( message.SendCI, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("SendLat", IeMtuDouble_64bit.GetValueText(message.SendLat));
                IeMtuDouble_64bit.FormatIE( message.SendLat, formatData, context );
                formatData.EndIE();
                
                formatData.BeginIE("SendLong", IeMtuDouble_64bit.GetValueText(message.SendLong));
                IeMtuDouble_64bit.FormatIE( message.SendLong, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("SendDate", IeMtuDate_64bit.GetValueText(message.SendDate));
                IeMtuDate_64bit.FormatIE( message.SendDate, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("SendTime", IeMtuTime_16bit.GetValueText(message.SendTime));
                IeMtuTime_16bit.FormatIE( message.SendTime, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("SendSMSC", IeAsciiString_8bit.GetValueText( message.SendSMSC ));
                IeAsciiString_8bit.FormatIE( message.SendSMSC, formatData, context );
                formatData.EndIE();

                formatData.AddField( "SeguenceNum", message.SeguenceNum );   
                formatData.AddField( "SendDuration", message.SendDuration );   

                formatData.BeginIE("ReceiveIMEI", IeAsciiString_8bit.GetValueText(message.ReceiveIMEI));
                IeAsciiString_8bit.FormatIE( message.ReceiveIMEI, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("ReceiveIMSI", IeAsciiString_8bit.GetValueText(message.ReceiveIMSI));
                IeAsciiString_8bit.FormatIE( message.ReceiveIMSI, formatData, context );
                formatData.EndIE();

                formatData.AddField( "Cause", message.Cause ); ;

                formatData.BeginIE("ReceiveLat", IeMtuDouble_64bit.GetValueText(message.ReceiveLat));
                IeMtuDouble_64bit.FormatIE( message.ReceiveLat, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("ReceiveLong", IeMtuDouble_64bit.GetValueText(message.ReceiveLong));
                IeMtuDouble_64bit.FormatIE( message.ReceiveLong, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("ReceiveDate", IeMtuDate_64bit.GetValueText(message.ReceiveDate));
                IeMtuDate_64bit.FormatIE( message.ReceiveDate, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("ReceiveTime", IeMtuTime_16bit.GetValueText(message.ReceiveTime));
                IeMtuTime_16bit.FormatIE( message.ReceiveTime, formatData, context );
                formatData.EndIE();

                formatData.AddField( "ReceiveDuration", message.ReceiveDuration );
                formatData.AddField( "TotalDuration", message.TotalDuration );
                formatData.AddField( "ReceiveGALSAREN", message.ReceiveGALSAREN ); ;
                formatData.AddField( "ReceiveMNC", message.ReceiveMNC );

                if (message.OptionalVersion2_2 != null)
                {
                    formatData.AddField( "ReceiveRatState", message.OptionalVersion2_2.ReceiveRatState );
                }
                if ( null != message.OptionalhasCI )
                {
                    formatData.BeginIE( "ReceiveCI", IeCellId.GetValueText( message.OptionalhasCI.ReceiveCI ));
                    IeCellId.FormatIE( message.OptionalhasCI.ReceiveCI, formatData, context );
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Mtu.PsqmSmsReceiveReport decodedMessage = message as NORRIRA.Decoder.Messages.Mtu.PsqmSmsReceiveReport;

            if ( decodedMessage != null )
            {
                // Do the trace message formatting here
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
