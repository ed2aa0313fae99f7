using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of TvpRRCellReport
    /// </summary>
    [MessageAttribute(MessageIdentity.TvpRRCellReport)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RR Cell Report")]
    public static class TvpRRCellReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRRCellReport message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo method = TextUtility.GetFormatMessageMethod("L3.L3TextDecoder", Assembly.GetExecutingAssembly());
            if (method != null)
            {
                object[] invorkArray = new object[] { message, formatData, context };
                method.Invoke(null, invorkArray);
            }
            if (message.OptionalcS3Info != null)
            {
                formatData.BeginIE(IeTvpS3Info_t.GetName(message.OptionalcS3Info), IeTvpS3Info_t.GetValueText(message.OptionalcS3Info));
                IeTvpS3Info_t.FormatIE(message.OptionalcS3Info, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalcS6Info != null)
            {
                formatData.BeginIE(IeTvpS6Info_t.GetName(message.OptionalcS6Info), IeTvpS6Info_t.GetValueText(message.OptionalcS6Info));
                IeTvpS6Info_t.FormatIE(message.OptionalcS6Info, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalcS13Info != null)
            {
                formatData.BeginIE(IeTvpS13Info_t.GetName(message.OptionalcS13Info), IeTvpS13Info_t.GetValueText(message.OptionalcS13Info));
                IeTvpS13Info_t.FormatIE(message.OptionalcS13Info, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalcGPRSOptExt != null)
            {
                formatData.BeginIE(IeGPRS_CellOptionsExtension.GetName(message.OptionalcGPRSOptExt), IeGPRS_CellOptionsExtension.GetValueText(message.OptionalcGPRSOptExt));
                IeGPRS_CellOptionsExtension.FormatIE(message.OptionalcGPRSOptExt, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Generic method to decode/format messages.
        /// </summary>
        /// <param name="message">Message object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        /// <returns>True if the message was of this type and has been formatted</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpRRCellReport msg = message as NORRIRA.Decoder.Messages.BraneNia.TvpRRCellReport;
            if (msg == null)
            {
                return retVal;
            }
            FormatMessage(msg, formatData, context);
            retVal = true;
            return retVal;
        }
    }
}
