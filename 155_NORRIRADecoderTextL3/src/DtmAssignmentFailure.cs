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
    /// Text class for DtmAssignmentFailure.
    /// </summary>
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.DTM_ASSIGNMENT_FAILURE )]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName ("DTM Assignment Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DtmAssignmentFailure
    {
        #region Format message
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.DtmAssignmentFailure message, FormatData formatData, TextDecoderContext context )
        {
            if ( message.TryDecodeMessage() )
            {
                // Inherited from Rr message
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessageMethod != null )
                {
                    formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
                }

                // Mandatory IE IeRrCause
                formatData.BeginIE( IeRrCause.GetName( message.RrCause ), IeRrCause.GetValueText( message.RrCause ) );
                IeRrCause.FormatIE( message.RrCause, formatData, context );
                formatData.EndIE();

            }
        }

        #endregion
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.L3.DtmAssignmentFailure typedMessage = message as NORRIRA.Decoder.Messages.L3.DtmAssignmentFailure;
            if ( typedMessage != null )
            {
                FormatMessage( typedMessage, formatData, context );
                formatted = true;
            }

            return formatted;
        }
    }
}
