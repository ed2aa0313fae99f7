using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.OnDeviceSetAbmInformationResponseFailure)]
    [DisplayName("Set ABM Information Response Failure")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceSetAbmInformationResponseFailure
    {
        private static void FormatMessage( NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationResponseFailure message, FormatData formatData, TextDecoderContext context )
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
            value = string.Format( "{0}", NORRIRA.Decoder.Text.OnDeviceAbm.Tables.SetAbmInformationErrorCauseTable.Lookup( message.ErrorCause ) );
            formatData.AddField( "Error Cause", value, new object[]{} );
            }
        }
        public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context )
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationResponseFailure casted_message = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationResponseFailure;
            if( casted_message != null )
            {
                FormatMessage( casted_message, formatData, context );
                handled = true;
            }
            return handled;
        }
    }
}
