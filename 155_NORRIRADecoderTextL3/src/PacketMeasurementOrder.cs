namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;

    /// <summary>
	/// Packet Measurement Order message decoder.
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PacketMeasurementOrder)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Packet Measurement Order")]
                                                        [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    public static class PacketMeasurementOrder
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3.PacketMeasurementOrder message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Try to decode the base class
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Page Mode
                formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
                IePageMode.FormatIE(message.pageMode, formatData, context);
                formatData.EndIE();

                // Global TFI - Optional
                if (message.OptionalglobalTFI != null) 
                {
                    formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalglobalTFI), IeGlobalTFI.GetValueText(message.OptionalglobalTFI));
                    IeGlobalTFI.FormatIE(message.OptionalglobalTFI, formatData, context);
                    formatData.EndIE();
                }

                // Optionaltlli
                if (message.OptionalBIT_1 != null && message.OptionalBIT_1.Optionaltlli != null) 
                {
                    formatData.BeginIE(IeTlli.GetName(message.OptionalBIT_1.Optionaltlli), IeTlli.GetValueText(message.OptionalBIT_1.Optionaltlli));
                    IeTlli.FormatIE(message.OptionalBIT_1.Optionaltlli, formatData, context);
                    formatData.EndIE();
                }

                // PMO_INDEX
                formatData.AddField("PMO_INDEX", message.PMO_INDEX);

                // PMO_COUNT
                formatData.AddField("PMO_COUNT", message.PMO_COUNT);

                // NC Measurement Parameters
                if (message.OptionalncMeasurement_Parameters != null) 
                {
                    formatData.BeginIE("NC Measurement Parameters", IeNC_MeasurementParametersStruct.GetValueText(message.OptionalncMeasurement_Parameters));
                    IeNC_MeasurementParametersStruct.FormatIE(message.OptionalncMeasurement_Parameters, formatData, context);
                    formatData.EndIE();
                }

                // OptionallsaParameters
                if (message.OptionalMORE1 != null && message.OptionalMORE1.OptionalR98 != null) 
                {
                    if (message.OptionalMORE1.OptionalR98.OptionallsaParameters != null) 
                    {
                        formatData.BeginIE(IeLsaParameters.GetName(message.OptionalMORE1.OptionalR98.OptionallsaParameters), IeLsaParameters.GetValueText(message.OptionalMORE1.OptionalR98.OptionallsaParameters));
                        IeLsaParameters.FormatIE(message.OptionalMORE1.OptionalR98.OptionallsaParameters, formatData, context);
                        formatData.EndIE();
                    }

                    // OptionalenhMeasParam
                    if (message.OptionalMORE1.OptionalR98.OptionalMORE2 != null && message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99 != null) 
                    {
                        if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalenhMeasParam != null) 
                        {
                            formatData.BeginIE(IeENH_MeasurementParametersStruct.GetName(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalenhMeasParam), IeENH_MeasurementParametersStruct.GetValueText(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalenhMeasParam));
                            IeENH_MeasurementParametersStruct.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalenhMeasParam, formatData, context);
                            formatData.EndIE();
                        }

                        // ccn_active
                        if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3 != null && message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4 != null) 
                        {
                            formatData.AddField("ccn_active", message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.ccn_active);
                        }

                        // OptionalccnSupport
                        if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3 != null && message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4 != null) 
                        {
                            if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupport != null) 
                            {
                                formatData.BeginIE(IeCCO_CcnSupportDescriptionStruct.GetName(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupport), IeCCO_CcnSupportDescriptionStruct.GetValueText(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupport));
                                IeCCO_CcnSupportDescriptionStruct.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalccnSupport, formatData, context);
                                formatData.EndIE();
                            }
                        }

                        // Optionalext
                        if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3 != null && message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4 != null && message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4 != null && message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5 != null) 
                        {
                            if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalext != null) 
                            {
                                formatData.BeginIE(IeG_RNTI_extension.GetName(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalext), IeG_RNTI_extension.GetValueText(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalext));
                                IeG_RNTI_extension.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalext, formatData, context);
                                formatData.EndIE();
                            }

                            // OptionalIuModeNeighborCellParameters
                            string IuModeNeighborCellParametersStr = string.Empty;
                            if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalIuModeNeighborCellParameters != null) 
                            {
                                formatData.BeginArray("IuModeNeighborCellParameters", string.Empty);
                                foreach (NORRIRA.Decoder.Messages.L3.IeCCO_IuModeNeighborCellParameters IuModeNeighborCellParameters in message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalIuModeNeighborCellParameters)
                                {
                                    formatData.BeginArrayItem(IuModeNeighborCellParametersStr);
                                    formatData.BeginIE(IeCCO_IuModeNeighborCellParameters.GetName(IuModeNeighborCellParameters), IeCCO_IuModeNeighborCellParameters.GetValueText(IuModeNeighborCellParameters));
                                    IeCCO_IuModeNeighborCellParameters.FormatIE(IuModeNeighborCellParameters, formatData, context);
                                    formatData.EndIE();
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }

                            // OptionalncIuModeOnly
                            if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalncIuModeOnly != null) 
                            {
                                formatData.BeginIE(IeCCO_NcIuModeOnlyCellListStruct.GetName(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalncIuModeOnly), IeCCO_NcIuModeOnlyCellListStruct.GetValueText(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalncIuModeOnly));
                                IeCCO_NcIuModeOnlyCellListStruct.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalncIuModeOnly, formatData, context);
                                formatData.EndIE();
                            }

                            // Optionalgprs3gAmp2
                            if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalgprs3gAmp2 != null) 
                            {
                                formatData.BeginIE(IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2.GetName(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalgprs3gAmp2), IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2.GetValueText(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalgprs3gAmp2));
                                IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2.FormatIE(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.Optionalgprs3gAmp2, formatData, context);
                                formatData.EndIE();
                            }

                            // Optional_3G_CCN
                            if (message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalREL6 != null && message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalREL6.Optional_3G_CCN != null) 
                            {
                                formatData.AddField("3G_CCN_ACTIVE", string.Format("({0}) {1}", message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalREL6.Optional_3G_CCN._3G_CCN_ACTIVE, NORRIRA.Decoder.Text.L3.Tables._3G_CCN_ACTIVE_11_2_9bTable.Lookup(message.OptionalMORE1.OptionalR98.OptionalMORE2.OptionalR99.OptionalMORE3.OptionalR4.OptionalMORE4.OptionalR5.OptionalREL6.Optional_3G_CCN._3G_CCN_ACTIVE)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Global event called by TextDecoder to decode one message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>true if message is in its message category; else false.</returns>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.PacketMeasurementOrder realMessage = message as NORRIRA.Decoder.Messages.L3.PacketMeasurementOrder;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
