using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.OnDeviceReceivedPacketHeaderReport)]
    [DisplayName("Received Packet Header Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceReceivedPacketHeaderReport
    {
        private static void FormatMessage( NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceReceivedPacketHeaderReport message, FormatData formatData, TextDecoderContext context )
        {
            if( message.TryDecodeMessage() )
            {
                System.Reflection.MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod( NORRIRA.Decoder.Text.Common.Strings.FormatMessage, System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessage != null )
                {
                    formatMessage.Invoke( null, new object[] { message, formatData, context } );
                }
                formatData.AddField( "Length Of Header", message.LengthOfHeader );
            string value;
            value = string.Empty;
            if( message.PacketHeader != null )
            {
                formatData.BeginArray( "Packet Header", string.Empty );
                foreach( byte item in message.PacketHeader )
                {
                    value = string.Format( "{0}", item );
                    formatData.BeginArrayItem( value );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            }
        }
        public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context )
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceReceivedPacketHeaderReport casted_message = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceReceivedPacketHeaderReport;
            if( casted_message != null )
            {
                FormatMessage( casted_message, formatData, context );
                handled = true;
            }
            return handled;
        }
    }
}
