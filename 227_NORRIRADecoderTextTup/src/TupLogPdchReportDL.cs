using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Message Interface for TUP_LOG_PDCH_REPORT_DL
    /// </summary>
    #region Attributes

    [MessageAttribute(MessageIdentity.LteTupLogPdchReportDl)]
    #region Class TupLogPdchReportDl

    [System.ComponentModel.DisplayName("PDCH Report DL"),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupLogPdchReportDL
    {
        #region Static Methods

        #region Methods

        #region FormatMessage

        /// <summary>
        /// This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of
        /// structured fields extracted from the message (structure suitable for import into a database or processing by a script).
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">A collection of the structured fields extracted by decoding the message</param>
        /// <param name="context">An object that provides a context for the decoder when it is being used to decode an entire file </param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupLogPdchReportDL message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.IeTupLogPdchReportDL_Contents", Assembly.GetExecutingAssembly());

                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });

                // Format Optional Contents here 
                if (message.OptionalTYPE1 != null)
                {
                    IeTupLogPdchReportDL_Contents.FormatIE(message.OptionalTYPE1.Contents1, formatData, context);

                }
            }
        }

        #endregion

        #region FormatMessage

        /// <summary>
        /// This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of
        /// structured fields extracted from the message (structure suitable for import into a database or processing by a script).
        /// </summary>
        /// <param name="message">The message to be formatted (this call will attempt to cast this Message into the specific type for this class)</param>
        /// <param name="formatData">A collection of the structured fields extracted by decoding the message</param>
        /// <param name="context">An object that provides a context for the decoder when it is being used to decode an entire file </param>
        /// <returns>indicates whether the message has been successfully decoded</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Tup.TupLogPdchReportDL specificMessage = message as NORRIRA.Decoder.Messages.Tup.TupLogPdchReportDL;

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
