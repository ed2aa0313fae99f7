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
    /// Decoder for FTCH 3 Bit Mini Extended Release Mini Message ({@link MessageIdentity#Ftch3BitMiniExtendedReleaseMiniMessage}).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Extended Release Mini Message")]
    [MessageAttribute(MessageIdentity.Ftch3BitMiniExtendedReleaseMiniMessage)]
    public static class Ftch3BitMiniExtendedReleaseMiniMessage
    {
        /// <summary>
        /// The method to format message and add result to a <b>FormatData</b> object.
        /// </summary>
        /// <param name="message"> the Ftch3BitMiniExtendedReleaseMiniMessage object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniExtendedReleaseMiniMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo extraMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma.Common+ExtendedRelease_CommonFormatMessage", Assembly.GetExecutingAssembly());
                if (extraMethod != null)
                {
                    extraMethod.Invoke(null, new object[] { message, formatData, context });
                }


                formatData.BeginIE(IeExtendedRelease.GetName(message.ExtendedRelease), IeExtendedRelease.GetValueText(message.ExtendedRelease));
                IeExtendedRelease.FormatIE(message.ExtendedRelease, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// The method to format message's second row info and add result to a <b>FormatData</b> object.
        /// Pay attention: The paramter of MessageAttribute.enableRow2Data must set as true.
        /// </summary>
        /// <param name="message"> the Ftch3BitMiniExtendedReleaseMiniMessage object to be format</param>
        /// <param name="formatData">a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object to accept result</param>
        /// <returns>True is successful</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool succeed = false;

            NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniExtendedReleaseMiniMessage temp = message as NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniExtendedReleaseMiniMessage;
            if (temp != null)
            {
                FormatMessage(temp, formatData, context);
                succeed = true;
            }

            return succeed;
        }
    }
}
