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
    /// Provides a description of TvpPInternetConnectionStatus
    /// </summary>
    [DisplayName( "Internet Connection Status" )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [MessageAttribute(MessageIdentity.TVPINTERNETCONNECTIONSTATUS)]
    public static class TvpPInternetConnectionStatus
    {
        /// <summary>
        /// Method that implements the detail text formatting of  TvpPInternetConnectionStatus
        /// </summary>
        /// <param name="message">TvpPInternetConnectionStatus - contains the decoded binary message</param>
        /// <param name="formatData">The instance of the <see cref="FormatData">FormatData</see> used to format the text</param>
        /// <param name="context">The instance of the <see cref="TextDecoderContext">TextDecoderContext</see> that is associated with this decoding session</param>
        private static void FormatMessage
        (
            NORRIRA.Decoder.Messages.BraneNia.TvpPInternetConnectionStatus message,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo ieFormatMethod = TextUtility.GetFormatMessageMethod( "BraneNia.TvpPInternetConnectionStatus", Assembly.GetExecutingAssembly() );
                if ( ieFormatMethod != null )
                    ieFormatMethod.Invoke( null, new object[] { message, formatData, context } );

                formatData.AddField("Status", string.Format("0x{0:X} ({1})", message.status, Tables.InternetConnectionStatusTypeTable.Lookup(message.status)));
            }
        }
        /// <summary>
        /// Dispaly "protocol message" for TvpPInternetConnectionStatus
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
            NORRIRA.Decoder.Messages.BraneNia.TvpPInternetConnectionStatus messageData = message as NORRIRA.Decoder.Messages.BraneNia.TvpPInternetConnectionStatus;
            if (messageData != null)
            {
                FormatMessage(messageData, formatData, context);
                bMessageFormatted = true;
            }
            return bMessageFormatted;
        }
    }
}
