namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Internal;
    using MessageIdentification = IdentityRepository.MessageIdentity;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Message formatting for HiSiliconTransmissionSchemeInfo
    /// </summary>
    [DisplayName("Transmission Scheme Info")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentification.HisiliconPhyTransmissionSchemeInfoIdentification)]
    public static class HiSiliconTransmissionSchemeInfo
    {
        /// <summary>
        /// Format the given message and populate the given FormatData
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">FormatData to be populated with the formatted message data</param>
        /// <param name="context">The current TextDecoderContext</param>
        private static void FormatMessage(Messages.HiSilicon.HiSiliconTransmissionSchemeInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                // If the parent message exists, format the message fields and IEs here
                MethodInfo parentFormat = TextUtility.GetFormatMessageMethod("HiSiliconGenericDiagRequest", System.Reflection.Assembly.GetExecutingAssembly());

                if (parentFormat != null)
                {
                    parentFormat.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Message ID", message.MessageId);
                formatData.AddField("System Frame Number", message.SystemFrameNumber);

                formatData.AddField("Subframe Number", message.SubframeNumber);
                formatData.AddField("Single antenna port scheme(Port0) is used", message.SingleAntennaPortScheme);
                formatData.AddField("Transmit diversity scheme is used", message.TransmitDiversityScheme);
                formatData.AddField("Large delay cdd scheme is used", message.LargeDelayCddScheme);
                formatData.AddField("Closed loop spatial multiplexing scheme is used", message.ClosedLoopSpatialMultiplexingScheme);
                formatData.AddField("Multiuser MIMO scheme is used", message.MultiUserMimoScheme);
                formatData.AddField("Single antenna port scheme(Port5) is used", message.SingleAntennaPortPort5);
            }
        }

        /// <summary>
        /// Attempt to format the given message if it is of the correct type
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">FormatData to be populated with the formatted message data</param>
        /// <param name="context">The current TextDecoderContext</param>
        /// <returns>True if the message was supported and was formatted, else false</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;

            var instance = message as Messages.HiSilicon.HiSiliconTransmissionSchemeInfo;

            if (instance != null)
            {
                FormatMessage(instance, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
