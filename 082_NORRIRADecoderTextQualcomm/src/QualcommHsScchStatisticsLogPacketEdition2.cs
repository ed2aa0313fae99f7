namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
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

    /// <summary>Provides formatting of <c>QualcommHsScchStatisticsLogPacketEdition2</c> messages.</summary>    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName(@"HS SCCH Statistics Log Packet Edition 2"), Message((NORRIRA.IdentityRepository.MessageIdentity)0x421F)]
    public static class QualcommHsScchStatisticsLogPacketEdition2
    {
        /// <summary>Converts a message to a formatted string representation. </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Format data to which the formatted representation should be appended.</param>
        /// <param name="context">Context, e.g. including device configuration.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsScchStatisticsLogPacketEdition2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod(@"DecodedPayload", Assembly.GetExecutingAssembly());
                if (formatPayloadMethod != null)
                {
                    formatPayloadMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion1 != null)
                {
                    formatData.AddField("NumSubFrames", message.OptionalVersion1.NumSubFrames);
                    formatData.AddField("NumScchAttempted", message.OptionalVersion1.NumScchAttempted);
                    formatData.AddField("NumScchValid", message.OptionalVersion1.NumScchValid);
                    formatData.AddField("NumSubFramesOnSecondaryCarrier", message.OptionalVersion1.NumSubFramesOnSecondaryCarrier);
                    formatData.AddField("NumScchAttemptedOnSecondaryCarrier", message.OptionalVersion1.NumScchAttemptedOnSecondaryCarrier);
                    formatData.AddField("NumScchValidOnSecondaryCarrier", message.OptionalVersion1.NumScchValidOnSecondaryCarrier);
                }
                if (message.OptionalVersion2 != null)
                {
                    formatData.AddField("NumCarriers", message.OptionalVersion2.NumCarriers);
                    string str = string.Empty;
                    if (message.OptionalVersion2.CarrierInfo != null)
                    {
                        formatData.BeginArray("CarrierInfo", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsScchStatisticsLogPacketEdition2.TagVersion2.CarrierInfoElement element in message.OptionalVersion2.CarrierInfo)
                        {
                            formatData.BeginArrayItem(str);
                            formatData.AddField("NumSubFrames", element.NumSubFrames);
                            formatData.AddField("NumScchAttempted", element.NumScchAttempted);
                            formatData.AddField("NumScchValid", element.NumScchValid);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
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

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommHsScchStatisticsLogPacketEdition2)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommHsScchStatisticsLogPacketEdition2)message, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }

    }

}
