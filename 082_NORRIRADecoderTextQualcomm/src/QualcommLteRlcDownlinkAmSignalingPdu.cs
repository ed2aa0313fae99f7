using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region QualcommLteRlcDownlinkAmSignalingPdu
    /// <summary>
    /// Implementation of <see cref="QualcommLteRlcDownlinkAmSignalingPdu"/> message for text decoding.
    /// </summary>
    [MessageAttribute( MessageIdentity.QualcommLteRlcDownlinkAmSignalingPdu )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [DisplayName("RLC DL AM Signaling PDU")]
    public static class QualcommLteRlcDownlinkAmSignalingPdu
    {
        #region FormatMessage
        /// <summary>
        /// Formats the message using the <see cref="Messages.Qualcomm.QualcommLteRlcDownlinkAmSignalingPdu"/> class.
        /// </summary>
        /// <param name="message">The generic message class.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoding context.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        private static void FormatMessage(Messages.Qualcomm.QualcommLteRlcDownlinkAmSignalingPdu message, FormatData formatData, TextDecoderContext context)
        {
            // Try decoding the message, return if it fails.
            if ( !message.TryDecodeMessage() ) { return; }

            // Get the message format method for custom create format logic, if method applies.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( GeneratedMessageFormatModificationName.Create, Assembly.GetExecutingAssembly() );

            // If custom format method exists, invoke it.
            if ( formatMessageMethod != null )
            {
                formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
            }

            IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
        }
        #endregion

        #region FormatMessage (NORRIRA.DataModel.Message)
        /// <summary>
        /// Formats the message using the <see cref="Messages.Qualcomm.QualcommLteRlcDownlinkAmSignalingPdu"/> class.
        /// </summary>
        /// <param name="message">The generic message class.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoding context.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            
            Messages.Qualcomm.QualcommLteRlcDownlinkAmSignalingPdu realMessage = message as Messages.Qualcomm.QualcommLteRlcDownlinkAmSignalingPdu;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                handled = true;
            }
            
            return handled;
        }
        #endregion
    }
    #endregion
}
