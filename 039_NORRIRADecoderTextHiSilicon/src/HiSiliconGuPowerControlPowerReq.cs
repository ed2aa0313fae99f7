using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// GU Power Control Power Request
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HiSiliconGuPowerControlPowerReq)]
    [DisplayName("GU Power Control Power Request")]
    public static class HiSiliconGuPowerControlPowerReq
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlPowerReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string formatValue = string.Empty;
                formatValue = string.Format("{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField("GUSWITCH", formatValue);
                formatData.AddField("Report Period", string.Format("{0}", message.ReportPeriod));
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>True if the message identification and message type
        /// matched the identification and implementation class,
        /// otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            if (message is global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlPowerReq implementation)
            {
                FormatMessage(implementation, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
