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
    /// Decoder for FTCH 3 Bit Mini Reverse Supplemental Channel Assignment Mini Message ({@link MessageIdentity#Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage}).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Reverse Supplemental Channel Assignment Mini Message")]
    [MessageAttribute(MessageIdentity.Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage)]
    public static class Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage
    {
        /// <summary>
        /// The method to format message and add result to a <b>FormatData</b> object.
        /// </summary>
        /// <param name="message"> the Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo sharedMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.Common+ReverseSupplementalChannelAssignment_CommonFormatMessage", Assembly.GetExecutingAssembly());
            if (sharedMethod != null)
            {
                sharedMethod.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("REV_SCH_ID", message.REV_SCH_ID);

            formatData.BeginIE(IeSCH_DURATION.GetName(message.REV_SCH_DURATION), IeSCH_DURATION.GetValueText(message.REV_SCH_DURATION));
            IeSCH_DURATION.FormatIE(message.REV_SCH_DURATION, formatData, context);
            formatData.EndIE();

            formatData.AddField("REV_SCH_START_TIME", message.REV_SCH_START_TIME);
            formatData.AddField("REV_SCH_NUM_BITS_IDX", message.REV_SCH_NUM_BITS_IDX);
        }

        /// <summary>
        /// The method to format message's second row info and add result to a <b>FormatData</b> object.
        /// Pay attention: The paramter of MessageAttribute.enableRow2Data must set as true.
        /// </summary>
        /// <param name="message"> the Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        /// <returns>True is successful</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool succeed = false;

            NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage temp = message as NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage;
            if (temp != null)
            {
                FormatMessage(temp, formatData, context);
                succeed = true;
            }

            return succeed;
        }
    }
}
