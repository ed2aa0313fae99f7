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
    /// Provides a description of TvpPMtsiSessionMODisconnectOnError
    /// </summary>
    [MessageAttribute(MessageIdentity.TVPMTSISESSIONMODISCONNECTONERROR)]
    [DisplayName( "MTSI MO Disconnect Error" )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class TvpPMtsiSessionMODisconnectOnError
    {
        /// <summary>
        /// Method that implements the detail text formatting of  TvpPMtsiSessionMODisconnectOnError
        /// </summary>
        /// <param name="message">TvpPMtsiSessionMODisconnectOnError - contains the decoded binary message</param>
        /// <param name="formatData">The instance of the <see cref="FormatData">FormatData</see> used to format the text</param>
        /// <param name="context">The instance of the <see cref="TextDecoderContext">TextDecoderContext</see> that is associated with this decoding session</param>
        private static void FormatMessage
        (
            NORRIRA.Decoder.Messages.BraneNia.TvpPMtsiSessionMODisconnectOnError message,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo ieFormatMethod = TextUtility.GetFormatMessageMethod( "BraneNia.TvpPMtsiSessionMODisconnectOnError", Assembly.GetExecutingAssembly() );
                if ( ieFormatMethod != null )
                    ieFormatMethod.Invoke( null, new object[] { message, formatData, context } );

                formatData.AddField("Code", message.data);
            }
        }
        /// <summary>
        /// Dispaly "protocol message" for TvpPMtsiSessionMODisconnectOnError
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
            NORRIRA.Decoder.Messages.BraneNia.TvpPMtsiSessionMODisconnectOnError messageData = message as NORRIRA.Decoder.Messages.BraneNia.TvpPMtsiSessionMODisconnectOnError;
            if (messageData != null)
            {
                FormatMessage(messageData, formatData, context);
                bMessageFormatted = true;
            }
            return bMessageFormatted;
        }
    }
}
