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
    /// Text class for VbsVgcsReconfigure.
    /// </summary>
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.VBSVGCS_RECONFIGURE )]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName ("VBS/VGCS Reconfigure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class VbsVgcsReconfigure
    {
        #region Format message
        private static void FormatMessage( NORRIRA.Decoder.Messages.L3.VbsVgcsReconfigure message, FormatData formatData, TextDecoderContext context )
        {
            if ( message.TryDecodeMessage() )
            {
                // Inherited from RrShortPdu_DownlinkMessage
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly() );
                if ( formatMessageMethod != null )
                {
                    formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
                }

                // Mandatory IE IeNotification_GroupChannelDescription
                formatData.BeginIE( "New Group Channel Description", IeNotification_GroupChannelDescription.GetValueText( message.NewGroupChannelDescription ) );
                IeNotification_GroupChannelDescription.FormatIE( message.NewGroupChannelDescription, formatData, context );
                formatData.EndIE();
                // Mandatory IE IeStartingTime
                formatData.BeginIE( "Starting Time", IeStartingTime.GetValueText( message.StartingTime ) );
                IeStartingTime.FormatIE( message.StartingTime, formatData, context );
                formatData.EndIE();
                // Mandatory IE AdditionalSegment
                formatData.AddField( "Additional Segment", message.AdditionalSegment );

            }
        }

        #endregion
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.L3.VbsVgcsReconfigure typedMessage = message as NORRIRA.Decoder.Messages.L3.VbsVgcsReconfigure;
            if ( typedMessage != null )
            {
                FormatMessage( typedMessage, formatData, context );
                formatted = true;
            }

            return formatted;
        }
    }
}
