using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.OnDeviceSetAbmLogConfigurationResponseFailure)]
    [DisplayName("Set ABM Log Configuration Response Failure")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceSetAbmLogConfigurationResponseFailure
    {
        private static void FormatMessage( NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmLogConfigurationResponseFailure message, FormatData formatData, TextDecoderContext context )
        {
            if( message.TryDecodeMessage() )
            {
                System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod( NORRIRA.Decoder.Text.Common.Strings.FormatMessage, System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessage != null )
                {
                    formatMessage.Invoke( null, new object[] { message, formatData, context } );
                }
                formatData.AddField( "Number Of Items", message.NumberOfItems );
            string value;
            value = string.Empty;
            if( message.ListOfLogItems != null )
            {
                formatData.BeginArray( "List Of Log Items", string.Empty );
                foreach( NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmLogConfigurationResponseFailure.ListOfLogItemsElement item in message.ListOfLogItems )
                {
                    formatData.BeginArrayItem( value );
                    string value1;
                    value1 = string.Empty;
                    value1 = string.Format( "{0}", NORRIRA.Decoder.Text.OnDeviceAbm.Tables.OnDeviceAbmLogIdTable.Lookup( item.LogId ) );
                    formatData.AddField( "Log ID", value1, new object[]{} );
                    string value2;
            value2 = string.Empty;
            value2 = string.Format( "{0}", item.Status );
            formatData.AddField( "Status", value2, new object[]{} );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            }
        }
        public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context )
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmLogConfigurationResponseFailure casted_message = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmLogConfigurationResponseFailure;
            if( casted_message != null )
            {
                FormatMessage( casted_message, formatData, context );
                handled = true;
            }
            return handled;
        }
    }
}
