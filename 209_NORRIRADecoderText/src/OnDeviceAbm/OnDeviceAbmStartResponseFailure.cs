using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.OnDeviceAbmStartResponseFailure)]
    [DisplayName("ABM Start Response Failure")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceAbmStartResponseFailure
    {
        private static void FormatMessage( NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStartResponseFailure message, FormatData formatData, TextDecoderContext context )
        {
            if( message.TryDecodeMessage() )
            {
                System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod( NORRIRA.Decoder.Text.Common.Strings.FormatMessage, System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessage != null )
                {
                    formatMessage.Invoke( null, new object[] { message, formatData, context } );
                }
                string value;
            value = string.Empty;
            value = string.Format( "{0}", NORRIRA.Decoder.Text.OnDeviceAbm.Tables.AbmStartResponseErrorCauseTable.Lookup( message.ErrorCause ) );
            formatData.AddField( "Error Cause", value, new object[]{} );
            }
        }
        public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context )
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStartResponseFailure casted_message = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStartResponseFailure;
            if( casted_message != null )
            {
                FormatMessage( casted_message, formatData, context );
                handled = true;
            }
            return handled;
        }
    }
}
