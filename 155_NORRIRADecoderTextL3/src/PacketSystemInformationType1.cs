namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.PacketSystemInformationType1)]
    [DisplayName("Packet System Information Type 1")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketSystemInformationType1
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType1 message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            // format base
            MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
            if (formatMessage != null)
            {
                formatMessage.Invoke(null, new object[] { message, formatData, context });
            }
            IePageMode.FormatIE(message.pageMode, formatData, context);
            formatData.AddField("PBCCH_CHANGE_MARK", message.PBCCH_CHANGE_MARK);
            formatData.AddField("PSI_CHANGE_FIELD", string.Format("({0}) {1}", message.PSI_CHANGE_FIELD, PSI_CHANGE_FIELDTable.Lookup(message.PSI_CHANGE_FIELD)));
            formatData.AddField("PSI1_REPEAT_PERIOD", string.Format("PSI1 repeat period = {0} multiframe(s)", message.PSI1_REPEAT_PERIOD + 1));
            formatData.AddField("PSI_COUNT_LR", string.Format("PSI Count Low Rate = {0}", message.PSI_COUNT_LR));
            if (message.OptionalCOUNT != null)
            {
                formatData.AddField("PSI_COUNT_HR", string.Format("PSI Count High Rate = {0}", message.OptionalCOUNT.PSI_COUNT_HR + 1));
            }
            formatData.AddField("MEASUREMENT_ORDER", message.MEASUREMENT_ORDER);
            formatData.BeginIE(IeGprsCellOptions.GetName(message.gprsCellOptions), IeGprsCellOptions.GetValueText(message.gprsCellOptions));
            IeGprsCellOptions.FormatIE(message.gprsCellOptions, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePrachControlParameters.GetName(message.prachControlParameters), IePrachControlParameters.GetValueText(message.prachControlParameters));
            IePrachControlParameters.FormatIE(message.prachControlParameters, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePccchOrganizationParameters.GetName(message.pccchOrganizationParameters), IePccchOrganizationParameters.GetValueText(message.pccchOrganizationParameters));
            IePccchOrganizationParameters.FormatIE(message.pccchOrganizationParameters, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeGlobalPowerControlParameters.GetName(message.globalPowerControlParameters), IeGlobalPowerControlParameters.GetValueText(message.globalPowerControlParameters));
            IeGlobalPowerControlParameters.FormatIE(message.globalPowerControlParameters, formatData, context);
            formatData.EndIE();
            formatData.AddField("PSI_STATUS_IND", string.Format("({0}) {1}", message.PSI_STATUS_IND, PSI_STATUS_INDTable.Lookup(message.PSI_STATUS_IND)));
            if (message.OptionalMORE1 != null)
            {
                if (message.OptionalMORE1.OptionalR99 != null)
                {
                    formatData.AddField("MSCR", string.Format("({0}) {1}", message.OptionalMORE1.OptionalR99.MSCR, MSCRTable.Lookup(message.OptionalMORE1.OptionalR99.MSCR)));
                    formatData.AddField("SGSNR", string.Format("({0}) {1}", message.OptionalMORE1.OptionalR99.SGSNR, SGSNRTable.Lookup(message.OptionalMORE1.OptionalR99.SGSNR)));
                    formatData.AddField("bandIndicator", string.Format("({0}) {1}", message.OptionalMORE1.OptionalR99.bandIndicator, BandIndicatorTable.Lookup(message.OptionalMORE1.OptionalR99.bandIndicator)));
                    if (message.OptionalMORE1.OptionalR99.OptionalMORE2 != null)
                    {
                        if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR6 != null)
                        {
                            if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR6.OptionalTXPWR != null)
                            {
                                formatData.AddField("LB_MS_TXPWR_MAX_CCH", message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR6.OptionalTXPWR.LB_MS_TXPWR_MAX_CCH);
                            }
                        }
                    }
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            NORRIRA.Decoder.Messages.L3.PacketSystemInformationType1 messageGSM = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType1;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }
}
