#region Using Directives

using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// PHICH Static Info Request
    /// </summary>
    [Message(MessageIdentity.HiSiliconLtePhichStaticInfoRequest)]
    [DisplayName("PHICH Static Info Request")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconPhichStaticInfoRequest
    {
        #region Format

        /// <summary>
        /// Formats the source message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhichStaticInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo generatedFormatMessageMethod = TextUtility.GetFormatMessageMethod("START_SWITCH16", Assembly.GetExecutingAssembly());
                if (generatedFormatMessageMethod != null)
                {
                    generatedFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string value = string.Empty;
                
                value = string.Format("{0}", StartSwitch16Table.Lookup(message.StartSwitch));
                formatData.AddField("Start Switch", value);
                
                formatData.AddField("Message ID", message.MessageId);
                
                
                formatData.AddField("Report Period (Ms)", message.ReportPeriod);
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
            var generatedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhichStaticInfoRequest;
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
