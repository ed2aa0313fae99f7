namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Resources;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    [Message(MessageIdentity.QLTE_ML1_Prach_Configuration)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ML1 PRACH Configuration")]
    public static class QualcommLtePrachConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePrachConfiguration message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[]
                {
                    message,
                    formatData,
                    context
                });
            }

            formatData.AddField("Version", message.Version);

            if (message.OptionalVersion1 != null)
            {
                formatData.AddField("Logical Root Sequence Index", message.OptionalVersion1.LogicalRootSequenceIndex);
                formatData.AddField("PRACH Config", message.OptionalVersion1.PrachConfig);
                formatData.AddField("High Speed Flag", message.OptionalVersion1.HighSpeedFlag);
                formatData.AddField("PRACH Frequency Offset", message.OptionalVersion1.PrachFrequencyOffset);
                formatData.AddField("Max Transmissions Msg3", message.OptionalVersion1.MaxTransmissionsMsg3);
                formatData.AddField("Cyclic Shift Zone Length", message.OptionalVersion1.CyclicShiftZoneLength);
                formatData.AddField("RA Response Window Size", message.OptionalVersion1.RaResponseWindowSize);
            }

            if (message.OptionalVersion2 != null)
            {
                formatData.AddField("Logical Root Sequence Index", message.OptionalVersion2.LogicalRootSequenceIndex);
                formatData.AddField("PRACH Config", message.OptionalVersion2.PrachConfig);
                formatData.AddField("Preamble Format", message.OptionalVersion2.PreambleFormat);
                string duplexMode = string.Empty;
                duplexMode = string.Format("{0:d}", SystemDuplexModeTable.Lookup(message.OptionalVersion2.DuplexMode));
                formatData.AddField("Duplex Mode", duplexMode, new object[0]);
                formatData.AddField("High Speed Flag", message.OptionalVersion2.HighSpeedFlag);
                formatData.AddField("PRACH Frequency Offset", message.OptionalVersion2.PrachFrequencyOffset);
                formatData.AddField("Max Transmissions Msg3", message.OptionalVersion2.MaxTransmissionsMsg3);
                formatData.AddField("Cyclic Shift Zone Length", message.OptionalVersion2.CyclicShiftZoneLength);
                formatData.AddField("RA Response Window Size", message.OptionalVersion2.RaResponseWindowSize);
            }

            if (message.OptionalVersion3 != null)
            {
                formatData.AddField("Logical Root Sequence Index", message.OptionalVersion3.LogicalRootSequenceIndex);
                formatData.AddField("PRACH Config", message.OptionalVersion3.PrachConfig);
                formatData.AddField("Preamble Format", message.OptionalVersion3.PreambleFormat);
                string duplexMode = string.Empty;
                duplexMode = string.Format("{0:d}", SystemDuplexModeTable.Lookup(message.OptionalVersion3.DuplexMode));
                formatData.AddField("Duplex Mode", duplexMode, new object[0]);
                formatData.AddField("High Speed Flag", message.OptionalVersion3.HighSpeedFlag);
                formatData.AddField("PRACH Frequency Offset", message.OptionalVersion3.PrachFrequencyOffset);
                formatData.AddField("Max Transmissions Msg3", message.OptionalVersion3.MaxTransmissionsMsg3);
                formatData.AddField("Cyclic Shift Zone Length", message.OptionalVersion3.CyclicShiftZoneLength);
                formatData.AddField("RA Response Window Size", message.OptionalVersion3.RaResponseWindowSize);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePrachConfiguration prachConfiguration = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePrachConfiguration;
            if (prachConfiguration == null)
            {
                return false;
            }

            FormatMessage(prachConfiguration, formatData, context);
            return true;
        }
    }
}
