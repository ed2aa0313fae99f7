using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Decoder for FTCH Service Option Control ({@link MessageIdentity#FtchServiceOptionControl}).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Service Option Control")]
    [MessageAttribute(MessageIdentity.FtchServiceOptionControl)]
    public static class FtchServiceOptionControl
    {
        /// <summary>
        /// The method to format message and add result to a <b>FormatData</b> object.
        /// </summary>
        /// <param name="message"> the FtchServiceOptionControl object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchServiceOptionControl message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo sharedMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.Common+ServiceOptionControl_CommonFormatMessage", Assembly.GetExecutingAssembly());
            if (sharedMethod != null)
            {
                sharedMethod.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            formatData.AddField("USE_TIME", message.USE_TIME);
            formatData.BeginIE(IeACTION_TIME.GetName(message.ACTION_TIME), IeACTION_TIME.GetValueText(message.ACTION_TIME));
            IeACTION_TIME.FormatIE(message.ACTION_TIME, formatData, context);
            formatData.EndIE();
            formatData.AddField("CON_REF", message.CON_REF);

            formatData.BeginIE(IeServiceOptionNumber.GetName(message.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(message.SERVICE_OPTION));
            IeServiceOptionNumber.FormatIE(message.SERVICE_OPTION, formatData, context);
            formatData.EndIE();

            formatData.AddField("CTL_REC_LEN", message.CTL_REC_LEN);

            string str = string.Empty;

            if (message.OptionalCTL_REC_LEN_ARRAY != null)
            {
                formatData.BeginArray("SvcOptionCtrlParms", string.Empty);
                foreach (byte itemIndex in message.OptionalCTL_REC_LEN_ARRAY)
                {
                    str = string.Format("{0}", itemIndex);
                    formatData.BeginArrayItem(str);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        /// <summary>
        /// The method to format message's second row info and add result to a <b>FormatData</b> object.
        /// Pay attention: The paramter of MessageAttribute.enableRow2Data must set as true.
        /// </summary>
        /// <param name="message"> the FtchServiceOptionControl object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        /// <returns>True is successful</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool succeed = false;

            NORRIRA.Decoder.Messages.Cdma.FtchServiceOptionControl temp = message as NORRIRA.Decoder.Messages.Cdma.FtchServiceOptionControl;
            if (temp != null)
            {
                FormatMessage(temp, formatData, context);
                succeed = true;
            }

            return succeed;
        }
    }
}
