namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>Provides formatting of <c>QualcommDownlinkRlcCipherPduCombinationV1</c> messages.</summary>    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName(@"RLC DL Cipher PDU Combination"), Message((NORRIRA.IdentityRepository.MessageIdentity)0x4168)]
    public static class QualcommDownlinkRlcCipherPduCombinationV1
    {

        /// <summary>Converts a message to a formatted string representation. </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Format data to which the formatted representation should be appended.</param>
        /// <param name="context">Context, e.g. including device configuration.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDownlinkRlcCipherPduCombinationV1 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod(@"DecodedPayload", Assembly.GetExecutingAssembly());
                if (formatPayloadMethod != null)
                {
                    formatPayloadMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("logicalChannelId", message.logicalChannelId);
                formatData.AddField("cipheringKeyId", message.cipheringKeyId);
                formatData.AddField("cipheringAlgorithm", message.cipheringAlgorithm);
                formatData.AddField("beforeDeciphering", message.beforeDeciphering);
                formatData.AddField("countC", message.countC);
            }
            
        }

        /// <summary>Converts a message to a formatted string representation. </summary>
        /// <param name="formatData">Format data to which the formatted representation should be appended.</param>
        /// <param name="message">The message to format.</param>
        /// <param name="context">Context, e.g. including device configuration.</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommDownlinkRlcCipherPduCombinationV1)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommDownlinkRlcCipherPduCombinationV1)message, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }

    }

}
