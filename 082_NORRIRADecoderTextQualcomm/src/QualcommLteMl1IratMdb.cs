using System;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Log text decoder functionality for the ML1 IRAT MDB message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommLteMl1IratMdb)]
    [System.ComponentModel.DisplayName("ML1 IRAT MDB")]
    public static class QualcommLteMl1IratMdb
    {
        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        private static void FormatMessage(Messages.Qualcomm.QualcommLteMl1IratMdb message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessageExtended", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("Number Subpackets", message.NumberSubpackets);
                if (message.Subpackets != null)
                {
                    formatData.BeginArray("Subpackets", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.Qualcomm.IeIdleModeLogSubpacketStructure item in message.Subpackets)
                    {
                        string itemText = string.Empty;
                        formatData.BeginArrayItem(itemText);
                        formatData.BeginIE(IeIdleModeLogSubpacketStructure.GetName(item), IeIdleModeLogSubpacketStructure.GetValueText(item));
                        IeIdleModeLogSubpacketStructure.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        /// <returns>True if the formatter formatted the specified data, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Qualcomm.QualcommLteMl1IratMdb typedMessage = message as Messages.Qualcomm.QualcommLteMl1IratMdb;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
