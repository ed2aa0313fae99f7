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

    /// <summary>Provides formatting of <c>QualcommWcdmaCpcDrxStateMachineLogPacket</c> messages.</summary>    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName(@"CPC-DRX State Machine Log Packet"), Message((NORRIRA.IdentityRepository.MessageIdentity)0x433A)]
    public static class QualcommWcdmaCpcDrxStateMachineLogPacket
    {

        /// <summary>Converts a message to a formatted string representation. </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Format data to which the formatted representation should be appended.</param>
        /// <param name="context">Context, e.g. including device configuration.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCpcDrxStateMachineLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod(@"DecodedPayload", Assembly.GetExecutingAssembly());
                if (formatPayloadMethod != null)
                {
                    formatPayloadMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>Converts a message to a formatted string representation. </summary>
        /// <param name="formatData">Format data to which the formatted representation should be appended.</param>
        /// <param name="message">The message to format.</param>
        /// <param name="context">Context, e.g. including device configuration.</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCpcDrxStateMachineLogPacket)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCpcDrxStateMachineLogPacket)message, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }

    }

}
