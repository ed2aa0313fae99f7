using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Provides a description of TvpPMultimediaRtpEvent
    /// </summary>
    [MessageAttribute(MessageIdentity.TVPMULTIMEDIARTPEVENT)]
    [DisplayName( "Real-time Transport Protocol Event" )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class TvpPMultimediaRtpEvent
    {
        /// <summary>
        /// Method that implements the detail text formatting of  TvpPMultimediaRtpEvent
        /// </summary>
        /// <param name="message">TvpPMultimediaRtpEvent - contains the decoded binary message</param>
        /// <param name="formatData">The instance of the <see cref="FormatData">FormatData</see> used to format the text</param>
        /// <param name="context">The instance of the <see cref="TextDecoderContext">TextDecoderContext</see> that is associated with this decoding session</param>
        private static void FormatMessage
        (
            NORRIRA.Decoder.Messages.BraneNia.TvpPMultimediaRtpEvent message,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo ieFormatMethod = TextUtility.GetFormatMessageMethod( "BraneNia.TvpPMultimediaRtpEvent", Assembly.GetExecutingAssembly() );
                if ( ieFormatMethod != null )
                    ieFormatMethod.Invoke( null, new object[] { message, formatData, context } );

                if (message.OptionalrtpImsRx != null)
                {
                    formatData.BeginIE(IeRtpImsRx.GetName(message.OptionalrtpImsRx), IeRtpImsRx.GetValueText (message.OptionalrtpImsRx));
                    IeRtpImsRx.FormatIE(message.OptionalrtpImsRx, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalrtpImsPktToDecRb != null)
                {
                    formatData.BeginIE(IeRtpImsPktToDecRb.GetName(message.OptionalrtpImsPktToDecRb), IeRtpImsPktToDecRb.GetValueText (message.OptionalrtpImsPktToDecRb));
                    IeRtpImsPktToDecRb.FormatIE(message.OptionalrtpImsPktToDecRb, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalrtpImsPktToDecAdj != null)
                {
                    formatData.BeginIE(IeRtpImsPktToDecAjb.GetName(message.OptionalrtpImsPktToDecAdj), IeRtpImsPktToDecAjb.GetValueText (message.OptionalrtpImsPktToDecAdj));
                    IeRtpImsPktToDecAjb.FormatIE(message.OptionalrtpImsPktToDecAdj, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalrtpImsTx != null)
                {
                    formatData.BeginIE(IeRtpImsTx.GetName(message.OptionalrtpImsTx), IeRtpImsTx.GetValueText (message.OptionalrtpImsTx));
                    IeRtpImsTx.FormatIE(message.OptionalrtpImsTx, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        /// <summary>
        /// Dispaly "protocol message" for TvpPMultimediaRtpEvent
        /// </summary>
        /// <param name = "message">Rthe message that shall be dispalyed</param>
        /// <param name = "formatData">Instance of FormatData that is used for creatting the string that is returned to the calling process</param>
        /// <param name = "context">Instance of TextDecoderContext that is used for containing necessary decoding state for the decoding session</param>
        /// <returns>true: Message has formatted</returns>
        public static bool FormatMessage
        (
            Message message,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            bool bMessageFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpPMultimediaRtpEvent messageData = message as NORRIRA.Decoder.Messages.BraneNia.TvpPMultimediaRtpEvent;
            if (messageData != null)
            {
                FormatMessage(messageData, formatData, context);
                bMessageFormatted = true;
            }
            return bMessageFormatted;
        }
    }
}
