#region Using Directives

using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// T-RRC Event L2 T Reselection Start
    /// </summary>
    [Message(MessageIdentity.HiSiliconC0CCTrrcOmEvtL2TReselectionStart)]
    [DisplayName("T-RRC Event L2 T Reselection Start")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconTrrcOmEvtL2TReselectionStart
    {
        #region Format

        /// <summary>
        /// Formats the source message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TReselectionStart message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo generatedFormatMessageMethod = TextUtility.GetFormatMessageMethod("GPS_GPRS", Assembly.GetExecutingAssembly());
                if (generatedFormatMessageMethod != null)
                {
                    generatedFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Formats the specified decoded message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The p format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool generated = false;
            var generatedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TReselectionStart;
            if (generatedMessage != null)
            {
                FormatMessage(generatedMessage, formatData, context);
                generated = true;
            }
            return generated;
        }

        #endregion
    }
}
