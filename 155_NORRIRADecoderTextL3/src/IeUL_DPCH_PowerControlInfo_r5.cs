namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_PowerControlInfo_r5
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeUL_DPCH_PowerControlInfo_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            string lookupKey = string.Empty;

            if (ie._choice_2 == 0)
            {
                lookupKey = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                lookupKey = "tdd";
            }
            else
            {
                lookupKey = "ERROR Unknown choice";
            }

            formatData.AddField("UL-DPCH-PowerControlInfo-r5", lookupKey);

            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("dpcch-PowerOffset", IeDPCCH_PowerOffset.GetValueText(ie.Optionalfdd.dpcch_PowerOffset));
                IeDPCCH_PowerOffset.FormatIE(ie.Optionalfdd.dpcch_PowerOffset, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("pc-Preamble", IePC_Preamble.GetValueText(ie.Optionalfdd.pc_Preamble));
                IePC_Preamble.FormatIE(ie.Optionalfdd.pc_Preamble, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("sRB-delay", IeSRB_delay.GetValueText(ie.Optionalfdd.sRB_delay));
                IeSRB_delay.FormatIE(ie.Optionalfdd.sRB_delay, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("powerControlAlgorithm", IePowerControlAlgorithm.GetValueText(ie.Optionalfdd.powerControlAlgorithm));
                IePowerControlAlgorithm.FormatIE(ie.Optionalfdd.powerControlAlgorithm, formatData, context);
                formatData.EndIE();

                if (ie.Optionalfdd.OptionaldeltaACK != null)
                {
                    formatData.BeginIE("deltaACK", IeDeltaACK.GetValueText(ie.Optionalfdd.OptionaldeltaACK));
                    IeDeltaACK.FormatIE(ie.Optionalfdd.OptionaldeltaACK, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.OptionaldeltaNACK != null)
                {
                    formatData.BeginIE("deltaNACK", IeDeltaNACK.GetValueText(ie.Optionalfdd.OptionaldeltaNACK));
                    IeDeltaNACK.FormatIE(ie.Optionalfdd.OptionaldeltaNACK, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.Optionalack_NACK_repetition_factor != null)
                {
                    formatData.BeginIE("ack-NACK-repetition-factor", IeACK_NACK_repetitionFactor.GetValueText(ie.Optionalfdd.Optionalack_NACK_repetition_factor));
                    IeACK_NACK_repetitionFactor.FormatIE(ie.Optionalfdd.Optionalack_NACK_repetition_factor, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionalul_TargetSIR != null)
                {
                    formatData.BeginIE("ul-TargetSIR", IeUL_TargetSIR.GetValueText(ie.Optionaltdd.Optionalul_TargetSIR));
                    IeUL_TargetSIR.FormatIE(ie.Optionaltdd.Optionalul_TargetSIR, formatData, context);
                    formatData.EndIE();
                }

                lookupKey = string.Empty;

                if (ie.Optionaltdd._choice_4 == 0)
                {
                    lookupKey = "broadcast-UL-OL-PC-info";
                }
                else if (ie.Optionaltdd._choice_4 == 1)
                {
                    lookupKey = "individuallySignalled";
                }
                else
                {
                    lookupKey = "ERROR Unknown choice";
                }

                formatData.AddField("ul-OL-PC-Signalling", lookupKey);

                if (ie.Optionaltdd.OptionalindividuallySignalled != null)
                {
                    lookupKey = string.Empty;

                    if (ie.Optionaltdd.OptionalindividuallySignalled._choice_6 == 0)
                    {
                        lookupKey = "tdd384";
                    }
                    else if (ie.Optionaltdd.OptionalindividuallySignalled._choice_6 == 1)
                    {
                        lookupKey = "tdd128";
                    }
                    else
                    {
                        lookupKey = "ERROR Unknown choice";
                    }

                    formatData.AddField("tddOption", lookupKey);

                    if (ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384 != null)
                    {
                        formatData.BeginIE("individualTS-InterferenceList", IeIndividualTS_InterferenceList.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.individualTS_InterferenceList));
                        IeIndividualTS_InterferenceList.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.individualTS_InterferenceList, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("dpch-ConstantValue", IeConstantValue.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.dpch_ConstantValue));
                        IeConstantValue.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd384.dpch_ConstantValue, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd128tpc_StepSize != null)
                    {
                        formatData.BeginIE("tpc-StepSize", IeTPC_StepSizeTDD.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd128tpc_StepSize));
                        IeTPC_StepSizeTDD.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.Optionaltdd128tpc_StepSize, formatData, context);
                        formatData.EndIE();
                    }

                    formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionaltdd.OptionalindividuallySignalled.primaryCCPCH_TX_Power));
                    IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionaltdd.OptionalindividuallySignalled.primaryCCPCH_TX_Power, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeUL_DPCH_PowerControlInfo_r5 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeUL_DPCH_PowerControlInfo_r5 ie)
        {
            return "UL_DPCH_PowerControlInfo_r5";
        }
    }
}
