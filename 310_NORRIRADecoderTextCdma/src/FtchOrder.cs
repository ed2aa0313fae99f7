using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Decoder for FTCH Order ({@link MessageIdentity#FtchOrder}).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Order")]
    [MessageAttribute(MessageIdentity.FtchOrder)]
    public static class FtchOrder
    {
        /// <summary>
        /// The method to format message and add result to a <b>FormatData</b> object.
        /// </summary>
        /// <param name="message"> the FtchOrder object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchOrder message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo sharedMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.Common+Order_CommonFormatMessage", Assembly.GetExecutingAssembly());
            if (sharedMethod != null)
            {
                sharedMethod.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            formatData.AddField("USE_TIME", message.USE_TIME);
            formatData.BeginIE(IeACTION_TIME.GetName(message.ACTION_TIME), IeACTION_TIME.GetValueText(message.ACTION_TIME));
            IeACTION_TIME.FormatIE(message.ACTION_TIME, formatData, context);
            formatData.EndIE();
            IeFTCH_OrderWithAdditionalData.FormatIE(message.order, formatData, context);

            if (message.OptionalRevA != null)
            {
                formatData.BeginIE(IeConnectionReference.GetName(message.OptionalRevA.ConnectionReference), IeConnectionReference.GetValueText(message.OptionalRevA.ConnectionReference));
                IeConnectionReference.FormatIE(message.OptionalRevA.ConnectionReference, formatData, context);
                formatData.EndIE();
            }

            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// The method to format message's second row info.
        /// </summary>
        /// <param name="message"> the FtchOrder object to be format</param>
        /// <returns>The second row text, or string.Empty if the message cannot be decoded</returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Cdma.FtchOrder message)
        {
            if (!message.TryDecodeMessage())
            {
                return string.Empty;
            }

            return string.Format("Order: {0}", FTCH_OrderTable.Lookup(message.order.ORDER));
        }

        /// <summary>
        /// The method to format message's second row info and add result to a <b>FormatData</b> object.
        /// Pay attention: The paramter of MessageAttribute.enableRow2Data must set as true.
        /// </summary>
        /// <param name="message"> the FtchOrder object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        /// <returns>True is successful</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool succeed = false;

            NORRIRA.Decoder.Messages.Cdma.FtchOrder temp = message as NORRIRA.Decoder.Messages.Cdma.FtchOrder;
            if (temp != null)
            {
                FormatMessage(temp, formatData, context);
                succeed = true;
            }

            return succeed;
        }

        /// <summary>
        /// This method will return the result of the FtchOrder-specific GetAdditionalInfoText.
        /// </summary>
        /// <param name="message">The input DecodedMessage</param>
        /// <returns>
        /// The <b>Message</b>'s additional info if <b>Message</b> is an FtchOrder,
        /// or string.Empty otherwise.
        /// </returns>
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            string additionalInfo = string.Empty;

            NORRIRA.Decoder.Messages.Cdma.FtchOrder DecodedMessage = message as NORRIRA.Decoder.Messages.Cdma.FtchOrder;
            if (DecodedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(DecodedMessage);
            }

            return additionalInfo;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
