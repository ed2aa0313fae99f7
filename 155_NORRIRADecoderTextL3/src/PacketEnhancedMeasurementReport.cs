namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.PacketEnhancedMeasurementReport)]
    [DisplayName("Packet Enhanced Measurement Report")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketEnhancedMeasurementReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketEnhancedMeasurementReport message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            // format base
            MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
            if (formatMessage != null)
            {
                formatMessage.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.BeginIE(IeTlli.GetName(message.tlli), IeTlli.GetValueText(message.tlli));
            IeTlli.FormatIE(message.tlli, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeNC_MeasurementReportStruct_11_2_9d.GetName(message.NC_measurementReport), IeNC_MeasurementReportStruct_11_2_9d.GetValueText(message.NC_measurementReport));
            IeNC_MeasurementReportStruct_11_2_9d.FormatIE(message.NC_measurementReport, formatData, context);
            formatData.EndIE();
            if (message.OptionalMORE1 != null)
            {
                if (message.OptionalMORE1.OptionalR5 != null)
                {
                    if (message.OptionalMORE1.OptionalR5.Optionalext != null)
                    {
                        formatData.BeginIE(IeG_RNTI_extension.GetName(message.OptionalMORE1.OptionalR5.Optionalext), IeG_RNTI_extension.GetValueText(message.OptionalMORE1.OptionalR5.Optionalext));
                        IeG_RNTI_extension.FormatIE(message.OptionalMORE1.OptionalR5.Optionalext, formatData, context);
                        formatData.EndIE();
                    }
                    
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            NORRIRA.Decoder.Messages.L3.PacketEnhancedMeasurementReport messageGSM = message as NORRIRA.Decoder.Messages.L3.PacketEnhancedMeasurementReport;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }
}
