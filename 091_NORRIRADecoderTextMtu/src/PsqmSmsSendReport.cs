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
    [Message(MessageIdentity.LegacyMtu_PsqmSmsSendReport)]    
    [DisplayName("SMS Send Report")]	
    public static class PsqmSmsSendReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.PsqmSmsSendReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatInIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());
                if ( formatInIeMethod != null )
                {
                    formatInIeMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField( "GALSAREN", message.GALSAREN );
                formatData.AddField( "MNC", message.MNC );

                formatData.BeginIE("SMSCenter", IeAsciiString_8bit.GetValueText(message.SMSCenter));
                IeAsciiString_8bit.FormatIE( message.SMSCenter, formatData, context );
                formatData.EndIE();

                formatData.AddField( "SeqNumber", message.SeqNumber );
                formatData.AddField( "Cause", message.Cause );
                if(message.OptionalVERSION_2 != null)
                {
                    formatData.AddField( "RATState", message.OptionalVERSION_2.RATState ); ;
                }
                
                if( message.OptionalhasCI != null )
                {
                    formatData.BeginIE( "CellId", IeCellId.GetValueText( message.OptionalhasCI.CellId ));
                    IeCellId.FormatIE( message.OptionalhasCI.CellId, formatData, context );
                    formatData.EndIE();
                }
            }            
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Mtu.PsqmSmsSendReport decodedMessage = message as NORRIRA.Decoder.Messages.Mtu.PsqmSmsSendReport;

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
