using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    /* 
     * Message Interface for TUP_DATA_PROTOCOL_REPORT_SNDCP_UL
     */
    #region Attributes

    [MessageAttribute(MessageIdentity.LteTupDataProtocolReportSndcpUl)]
    #region Class TupDataProtocolReportSndcpUl

    [System.ComponentModel.DisplayName("Data Protocol Report SNDCP UL"),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class TupDataProtocolReportSndcpUl
    {
        #region Static Methods

        #region Methods

        #region FormatMessage

        /* This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message (structure suitable for import into a database or processing by a script).
         * 
         * message - The message to be formatted
         * formatData - A collection of the structured fields extracted by decoding the message
         * context - An object that provides a context for the decoder when it is being used to decode an entire file
        */
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportSndcpUl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.IeTupDataProtocolReport", Assembly.GetExecutingAssembly());

                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });

                IeTupDataProtocolReport.FormatIE(message.data, formatData, context);
            }
        }
        #endregion

        #region FormatMessage

        /* This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message (structure suitable for import into a database or processing by a script).
         * 
         * message - The message to be formatted (this call will attempt to cast this Message into the specific type for this class)
         * formatData - A collection of the structured fields extracted by decoding the message
         * context - An object that provides a context for the decoder when it is being used to decode an entire file
         * 
         * Returns: Indicates whether the message has been successfully decoded
        */
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportSndcpUl specificMessage = message as NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportSndcpUl;
            
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);

                result = true;
            }

            return result;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
    #endregion
}
