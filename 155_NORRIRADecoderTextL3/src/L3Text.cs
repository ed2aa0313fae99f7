namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using IDR = NORRIRA.IdentityRepository;
    using System.Reflection;

    /// <summary>
    /// Text convert for the L3 MbmsAssignmentNonDist.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3MbmsAssignmentNonDist)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("MBMS Assignment (Non-distribution)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MbmsAssignmentNonDist
    {
        /// <summary>
        /// Generate text output for the L3 MbmsAssignmentNonDist.
        /// </summary>
        /// <param name="message">The MbmsAssignmentNonDist message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsAssignmentNonDist message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
                IePageMode.FormatIE(message.pageMode, formatData, context);
                formatData.EndIE();
                if (message.Optionaltfi != null)
                {
                    formatData.BeginIE(IeGlobalTFI.GetName(message.Optionaltfi), IeGlobalTFI.GetValueText(message.Optionaltfi));
                    IeGlobalTFI.FormatIE(message.Optionaltfi, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionaltlli != null)
                {
                    formatData.BeginIE(IeTlli.GetName(message.Optionaltlli), IeTlli.GetValueText(message.Optionaltlli));
                    IeTlli.FormatIE(message.Optionaltlli, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMS_ID != null)
                {
                    formatData.AddField("Length Indicator of MS_ID", message.OptionalMS_ID.LengthIndicatorofMS_ID);
                    formatData.BeginIE(IeMS_ID.GetName(message.OptionalMS_ID.msId), IeMS_ID.GetValueText(message.OptionalMS_ID.msId));
                    IeMS_ID.FormatIE(message.OptionalMS_ID.msId, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IePacketTimingAdvance.GetName(message.OptionalMS_ID.packetTimingAdvance), IePacketTimingAdvance.GetValueText(message.OptionalMS_ID.packetTimingAdvance));
                    IePacketTimingAdvance.FormatIE(message.OptionalMS_ID.packetTimingAdvance, formatData, context);
                    formatData.EndIE();
                    if (message.OptionalMS_ID.OptionalALPHA != null)
                    {
                        formatData.AddField("ALPHA", message.OptionalMS_ID.OptionalALPHA.ALPHA);
                        if (message.OptionalMS_ID.OptionalALPHA.OptionalGAMMA != null)
                        {
                            formatData.AddField("GAMMA", string.Format("{0} dB", message.OptionalMS_ID.OptionalALPHA.OptionalGAMMA.GAMMA * 2));
                        }
                    }
                }
                if (message.Optionaltmgi != null)
                {
                    formatData.BeginIE(IeTemporaryMobileGroupIdentity.GetName(message.Optionaltmgi), IeTemporaryMobileGroupIdentity.GetValueText(message.Optionaltmgi));
                    IeTemporaryMobileGroupIdentity.FormatIE(message.Optionaltmgi, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSESS_ID != null)
                {
                    formatData.AddField("MBMS Session Identity", message.OptionalSESS_ID.mbmsSessionIdentity);
                }
                IeMbmsAssignment_NonDist_Channel.FormatIE(message.channelDesc, formatData, context);
            }
        }

        /// <summary>
        /// Generates text output for the L3 MbmsAssignmentNonDist.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.MbmsAssignmentNonDist;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 PdtchDataBlockNetworkToMobileStation.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3PdtchDataBlockNetworkToMobileStation)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("PDTCH Data Block (DL)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PdtchDataBlockNetworkToMobileStation
    {
        /// <summary>
        /// Generate text output for the L3 PdtchDataBlockNetworkToMobileStation.
        /// </summary>
        /// <param name="message">The PdtchDataBlockNetworkToMobileStation message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PdtchDataBlockNetworkToMobileStation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDataMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Generates text output for the L3 PdtchDataBlockNetworkToMobileStation.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.PdtchDataBlockNetworkToMobileStation;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 AdditionalMsRadioAccessCapabilities.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3AdditionalMsRadioAccessCapabilities)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Additional MS Radio Access Capabilities")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AdditionalMsRadioAccessCapabilities
    {
        /// <summary>
        /// Generate text output for the L3 AdditionalMsRadioAccessCapabilities.
        /// </summary>
        /// <param name="message">The AdditionalMsRadioAccessCapabilities message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.AdditionalMsRadioAccessCapabilities message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalglobalTfi != null)
                {
                    formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalglobalTfi), IeGlobalTFI.GetValueText(message.OptionalglobalTfi));
                    IeGlobalTFI.FormatIE(message.OptionalglobalTfi, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionaltlli != null)
                {
                    formatData.BeginIE(IeTlli.GetName(message.Optionaltlli), IeTlli.GetValueText(message.Optionaltlli));
                    IeTlli.FormatIE(message.Optionaltlli, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE(IeMsRadioAccess2Capability.GetName(message.rac), IeMsRadioAccess2Capability.GetValueText(message.rac));
                IeMsRadioAccess2Capability.FormatIE(message.rac, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Generates text output for the L3 AdditionalMsRadioAccessCapabilities.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.AdditionalMsRadioAccessCapabilities;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 PacketQueuingNotification.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3PacketQueuingNotification)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet Queueing Notification")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketQueuingNotification
    {
        /// <summary>
        /// Generate text output for the L3 PacketQueuingNotification.
        /// </summary>
        /// <param name="message">The PacketQueuingNotification message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketQueuingNotification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IePageMode.FormatIE(message.PageMode, formatData, context);
                if (message.OptionalPRF_TQI != null)
                {
                    formatData.BeginIE(IePacketRequestReference.GetName(message.OptionalPRF_TQI.packetRequestReference), IePacketRequestReference.GetValueText(message.OptionalPRF_TQI.packetRequestReference));
                    IePacketRequestReference.FormatIE(message.OptionalPRF_TQI.packetRequestReference, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("TQI", message.OptionalPRF_TQI.TQI);
                }
            }
        }

        /// <summary>
        /// Generates text output for the L3 PacketQueuingNotification.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.PacketQueuingNotification;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 ErrorEncodedPacketSysInfo.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3ErrorEncodedPacketSysInfo)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Undecoded Packet System Information Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ErrorEncodedPacketSysInfo
    {
        /// <summary>
        /// Generate text output for the L3 ErrorEncodedPacketSysInfo.
        /// </summary>
        /// <param name="message">The ErrorEncodedPacketSysInfo message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ErrorEncodedPacketSysInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GsmGprsMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Generates text output for the L3 ErrorEncodedPacketSysInfo.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.ErrorEncodedPacketSysInfo;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 TvpPtcchUl.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3TvpPtcchUl)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("PTCCH UL Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPtcchUl
    {
        /// <summary>
        /// Generate text output for the L3 TvpPtcchUl.
        /// </summary>
        /// <param name="message">The TvpPtcchUl message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.TvpPtcchUl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalBIT8 != null)
                {
                    formatData.AddField("Random Reference (8 bit)", message.OptionalBIT8.randomReference_8bit);
                }
                if (message.OptionalBIT11 != null)
                {
                    formatData.AddField("Random Reference (11 bit)", message.OptionalBIT11.randomReference_11bit);
                }
            }
        }

        /// <summary>
        /// Generates text output for the L3 TvpPtcchUl.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.TvpPtcchUl;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 MultipleTbfUplinkAssignment.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3MultipleTbfUplinkAssignment)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Multiple TBF Uplink Assignment")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MultipleTbfUplinkAssignment
    {
        /// <summary>
        /// Generate text output for the L3 MultipleTbfUplinkAssignment.
        /// </summary>
        /// <param name="message">The MultipleTbfUplinkAssignment message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MultipleTbfUplinkAssignment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IePageMode.GetName(message.pagemode), IePageMode.GetValueText(message.pagemode));
                IePageMode.FormatIE(message.pagemode, formatData, context);
                formatData.EndIE();
                if (message.OptionalPersistenceLevel != null)
                {
                    formatData.BeginIE(IePersistenceLevel.GetName(message.OptionalPersistenceLevel), IePersistenceLevel.GetValueText(message.OptionalPersistenceLevel));
                    IePersistenceLevel.FormatIE(message.OptionalPersistenceLevel, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE(IeMultipleTbfUplinkAssignment_AddressInformationPart.GetName(message.AddrPart), IeMultipleTbfUplinkAssignment_AddressInformationPart.GetValueText(message.AddrPart));
                IeMultipleTbfUplinkAssignment_AddressInformationPart.FormatIE(message.AddrPart, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Generates text output for the L3 MultipleTbfUplinkAssignment.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.MultipleTbfUplinkAssignment;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 PacketSystemInformationType3Bis.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3PacketSystemInformationType3Bis)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet System Information Type 3 bis")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketSystemInformationType3Bis
    {
        /// <summary>
        /// Generate text output for the L3 PacketSystemInformationType3Bis.
        /// </summary>
        /// <param name="message">The PacketSystemInformationType3Bis message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Bis message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IePageMode.FormatIE(message.pageMode, formatData, context);
                formatData.AddField("PSI3_CHANGE_MARK", message.PSI3_CHANGE_MARK);
                formatData.AddField("PSI3_BIS_INDEX", message.PSI3_BIS_INDEX);
                formatData.AddField("PSI3_BIS_COUNT", message.PSI3_BIS_COUNT);
                IePSI3bis_Wrapper.FormatIE(message.wrapper, formatData, context);
            }
        }

        /// <summary>
        /// Generates text output for the L3 PacketSystemInformationType3Bis.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType3Bis;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 MbmsMsIdAssignment.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3MbmsMsIdAssignment)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("MBMS MS_ID Assignment")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MbmsMsIdAssignment
    {
        /// <summary>
        /// Generate text output for the L3 MbmsMsIdAssignment.
        /// </summary>
        /// <param name="message">The MbmsMsIdAssignment message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsMsIdAssignment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
                IePageMode.FormatIE(message.pageMode, formatData, context);
                formatData.EndIE();
                IeMbmsMS_IDAssignment_AddrPart.FormatIE(message.addrPart, formatData, context);
            }
        }

        /// <summary>
        /// Generates text output for the L3 MbmsMsIdAssignment.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.MbmsMsIdAssignment;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }

    /// <summary>
    /// Text convert for the L3 PsHandoverCommand.
    /// </summary>
    [MessageAttribute(IDR.MessageIdentity.L3PsHandoverCommand)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("PS Handover Command")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PsHandoverCommand
    {
        /// <summary>
        /// Generate text output for the L3 PsHandoverCommand.
        /// </summary>
        /// <param name="message">The PsHandoverCommand message.</param>
        /// <param name="formatData">The formatting data object.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PsHandoverCommand message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
                IePageMode.FormatIE(message.pageMode, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeGlobalTFI.GetName(message.tfi), IeGlobalTFI.GetValueText(message.tfi));
                IeGlobalTFI.FormatIE(message.tfi, formatData, context);
                formatData.EndIE();
                formatData.AddField("CONTAINER_ID", message.CONTAINER_ID);
                if (message.OptionalpayloadAGb != null)
                {
                    formatData.BeginIE(IePsHandoverToAGbModePayload.GetName(message.OptionalpayloadAGb), IePsHandoverToAGbModePayload.GetValueText(message.OptionalpayloadAGb));
                    IePsHandoverToAGbModePayload.FormatIE(message.OptionalpayloadAGb, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalpayloadUtranGeran != null)
                {
                    formatData.BeginIE(IePsHandoverToUTRANGERANIuModePayload.GetName(message.OptionalpayloadUtranGeran), IePsHandoverToUTRANGERANIuModePayload.GetValueText(message.OptionalpayloadUtranGeran));
                    IePsHandoverToUTRANGERANIuModePayload.FormatIE(message.OptionalpayloadUtranGeran, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Generates text output for the L3 PsHandoverCommand.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Value indicating if message was formatted.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.L3.PsHandoverCommand;
            bool isFormatted = false;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
