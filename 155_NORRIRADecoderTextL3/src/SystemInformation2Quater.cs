using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text class for SystemInformation2Quater.
    /// </summary>
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.SYSTEM_INFORMATION_2QUATER )]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName ("System Information Type 2quater")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SystemInformation2Quater
    {
        #region Format message
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.SystemInformation2Quater message, FormatData formatData, TextDecoderContext context )
        {
            if ( message.TryDecodeMessage() )
            {
                // Inherited from Rr message
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessageMethod != null )
                {
                    formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
                }

                // Mandatory IE IeSystemInformation2quaterRestOctets
                formatData.BeginIE( IeSystemInformation2quaterRestOctets.GetName( message.RestOctets ), IeSystemInformation2quaterRestOctets.GetValueText( message.RestOctets ) );
                IeSystemInformation2quaterRestOctets.FormatIE( message.RestOctets, formatData, context );
                formatData.EndIE();

            }
        }

        public static string GetAdditionalInfoText( this NORRIRA.Decoder.Messages.L3.SystemInformation2Quater message )
        {
            if ( message.TryDecodeMessage() )
            {
                string additionalInfoText = string.Empty;

                uint arfcn = message.Context.GetInformationElementUInt32( DecoderContextInformationUInt32.MessageChannelNumber, 0 );
                if( arfcn != 0 )
                {
                    additionalInfoText = string.Format( "ARFCN {0}", arfcn );
                }
                return additionalInfoText;
            }
            return string.Empty;
        }
        #endregion
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.L3.SystemInformation2Quater typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation2Quater;
            if ( typedMessage != null )
            {
                FormatMessage( typedMessage, formatData, context );
                formatted = true;
            }

            return formatted;
        }
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static string GetAdditionalInfoText( NORRIRA.DataModel.Message message )
        {
            string additionalInfoText = string.Empty;

            NORRIRA.Decoder.Messages.L3.SystemInformation2Quater typedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation2Quater;
            if( typedMessage != null )
            {
                additionalInfoText = typedMessage.GetAdditionalInfoText();
            }
            
            return additionalInfoText;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler( GetAdditionalInfoText );
        }
    }
}
