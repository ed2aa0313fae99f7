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
    /// T-RRC Event T2 L Get UE Capability Info Start
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HiSiliconTrrcOmEvtT2LGetUeCapInfoStart)]
    [DisplayName("T-RRC Event T2 L Get UE Capability Info Start")]
    public static class HiSiliconTrrcOmEvtT2LGetUeCapInfoStart
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LGetUeCapInfoStart message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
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
            if (message is global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtT2LGetUeCapInfoStart implementation)
            {
                FormatMessage(implementation, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
