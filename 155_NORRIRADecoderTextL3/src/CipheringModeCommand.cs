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
    /// Text class for CipheringModeCommand.
    /// </summary>
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.CIPHERING_MODE_COMMAND )]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName ("Ciphering Mode Command")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CipheringModeCommand
    {
        #region Format message
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.CipheringModeCommand message, FormatData formatData, TextDecoderContext context )
        {
            if ( message.TryDecodeMessage() )
            {
                // Inherited from Rr message
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessageMethod != null )
                {
                    formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
                }

                // Mandatory IE IeCipherResponse
                formatData.BeginIE( IeCipherResponse.GetName( message.CipherResponse ), IeCipherResponse.GetValueText( message.CipherResponse ) );
                IeCipherResponse.FormatIE( message.CipherResponse, formatData, context );
                formatData.EndIE();

                // Mandatory IE IeCipherModeSetting
                formatData.BeginIE( IeCipherModeSetting.GetName( message.CipherModeSetting ), IeCipherModeSetting.GetValueText( message.CipherModeSetting ) );
                IeCipherModeSetting.FormatIE( message.CipherModeSetting, formatData, context );
                formatData.EndIE();

            }
        }

        #endregion
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.L3.CipheringModeCommand typedMessage = message as NORRIRA.Decoder.Messages.L3.CipheringModeCommand;
            if ( typedMessage != null )
            {
                FormatMessage( typedMessage, formatData, context );
                formatted = true;
            }

            return formatted;
        }
    }
}
