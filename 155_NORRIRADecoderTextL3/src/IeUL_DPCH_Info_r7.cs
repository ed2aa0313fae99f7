namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_Info_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalul_DPCH_PowerControlInfo != null)
            {
                formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfo_r7.GetValueText(ie.Optionalul_DPCH_PowerControlInfo));
                NORRIRA.Decoder.Text.L3.IeUL_DPCH_PowerControlInfo_r7.FormatIE(ie.Optionalul_DPCH_PowerControlInfo, formatData, context);
                formatData.EndIE();
            }
            string modeSpecificInfoChoiceString = string.Empty;
            switch (ie._choice_2)
            {
                case 0:
                    modeSpecificInfoChoiceString = "fdd";
                    break;
                case 1:
                    modeSpecificInfoChoiceString = "tdd";
                    break;
                default:
                    modeSpecificInfoChoiceString = @"ERROR Unknown choice";
                    break;
            }

            formatData.AddField("modeSpecificInfo", modeSpecificInfoChoiceString);

            if (ie.Optionalfdd != null)
            {
                string scramblingCodeTypeText = string.Empty;
                scramblingCodeTypeText = string.Format(@"{0}", ScramblingCodeTypeTable.Lookup(ie.Optionalfdd.scramblingCodeType));
                formatData.AddField("scramblingCodeType", scramblingCodeTypeText);
                formatData.BeginIE("scramblingCode", IeUL_ScramblingCode.GetValueText(ie.Optionalfdd.scramblingCode));
                NORRIRA.Decoder.Text.L3.IeUL_ScramblingCode.FormatIE(ie.Optionalfdd.scramblingCode, formatData, context);
                formatData.EndIE();
                string dpdchPresenceChoiceString = string.Empty;
                switch (ie.Optionalfdd._choice_4)
                {
                    case 0:
                        dpdchPresenceChoiceString = "present";
                        break;
                    case 1:
                        dpdchPresenceChoiceString = "notPresent";
                        break;
                    default:
                        dpdchPresenceChoiceString = @"ERROR Unknown choice";
                        break;
                }

                formatData.AddField("dpdchPresence", dpdchPresenceChoiceString);

                if (ie.Optionalfdd.Optionalpresent != null)
                {
                    if (ie.Optionalfdd.Optionalpresent.OptionalnumberOfDPDCH != null)
                    {
                        formatData.BeginIE("numberOfDPDCH", IeNumberOfDPDCH.GetValueText(ie.Optionalfdd.Optionalpresent.OptionalnumberOfDPDCH));
                        NORRIRA.Decoder.Text.L3.IeNumberOfDPDCH.FormatIE(ie.Optionalfdd.Optionalpresent.OptionalnumberOfDPDCH, formatData, context);
                        formatData.EndIE();
                    }

                    string spreadingFactorText = string.Empty;
                    spreadingFactorText = string.Format(@"{0}", SpreadingFactorTable.Lookup(ie.Optionalfdd.Optionalpresent.spreadingFactor));
                    formatData.AddField("spreadingFactor", spreadingFactorText);
                    string tfci_ExistenceText = string.Empty;
                    if (ie.Optionalfdd.Optionalpresent.tfci_Existence == 0)
                    {
                        tfci_ExistenceText = "False";
                    }
                    else
                    {
                        tfci_ExistenceText = "True";
                    }

                    formatData.AddField("tfci-Existence", tfci_ExistenceText);

                    if (ie.Optionalfdd.Optionalpresent.OptionalnumberOfFBI_Bits != null)
                    {
                        formatData.BeginIE("numberOfFBI-Bits", IeNumberOfFBI_Bits.GetValueText(ie.Optionalfdd.Optionalpresent.OptionalnumberOfFBI_Bits));
                        NORRIRA.Decoder.Text.L3.IeNumberOfFBI_Bits.FormatIE(ie.Optionalfdd.Optionalpresent.OptionalnumberOfFBI_Bits, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalfdd.Optionalpresent.OptionalnumberOfTPC_Bits.HasValue)
                    {
                        string numberOfTPC_BitsText = string.Empty;
                        numberOfTPC_BitsText = string.Format(@"{0}", NumberOfTPC_BitsTable.Lookup(ie.Optionalfdd.Optionalpresent.OptionalnumberOfTPC_Bits.Value));
                        formatData.AddField("numberOfTPC-Bits", numberOfTPC_BitsText);
                    }

                    string puncturingLimitText = string.Empty;
                    puncturingLimitText = string.Format(@"{0}", PuncturingLimitTable.Lookup(ie.Optionalfdd.Optionalpresent.puncturingLimit));
                    formatData.AddField("puncturingLimit", puncturingLimitText);
                }

                if (ie.Optionalfdd.OptionalnotPresent != null)
                {
                    string tfci_ExistenceText = string.Empty;
                    if (ie.Optionalfdd.OptionalnotPresent.tfci_Existence == 0)
                    {
                        tfci_ExistenceText = "False";
                    }
                    else
                    {
                        tfci_ExistenceText = "True";
                    }

                    formatData.AddField("tfci-Existence", tfci_ExistenceText);

                    if (ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfFBI_Bits != null)
                    {
                        formatData.BeginIE("numberOfFBI-Bits", IeNumberOfFBI_Bits.GetValueText(ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfFBI_Bits));
                        NORRIRA.Decoder.Text.L3.IeNumberOfFBI_Bits.FormatIE(ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfFBI_Bits, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfTPC_Bits.HasValue)
                    {
                        string numberOfTPC_BitsText = string.Empty;
                        numberOfTPC_BitsText = string.Format(@"{0}", NumberOfTPC_BitsTable.Lookup(ie.Optionalfdd.OptionalnotPresent.OptionalnumberOfTPC_Bits.Value));
                        formatData.AddField("numberOfTPC-Bits", numberOfTPC_BitsText);
                    }
                }
            }

            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionalul_TimingAdvance != null)
                {
                    formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvanceControl_r7.GetValueText(ie.Optionaltdd.Optionalul_TimingAdvance));
                    NORRIRA.Decoder.Text.L3.IeUL_TimingAdvanceControl_r7.FormatIE(ie.Optionaltdd.Optionalul_TimingAdvance, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.Optionalul_CCTrCHList != null)
                {
                    formatData.BeginIE("ul-CCTrCHList", IeUL_CCTrCHList_r7.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHList));
                    NORRIRA.Decoder.Text.L3.IeUL_CCTrCHList_r7.FormatIE(ie.Optionaltdd.Optionalul_CCTrCHList, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.Optionalul_CCTrCHListToRemove != null)
                {
                    formatData.BeginIE("ul-CCTrCHListToRemove", IeUL_CCTrCHListToRemove.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHListToRemove));
                    NORRIRA.Decoder.Text.L3.IeUL_CCTrCHListToRemove.FormatIE(ie.Optionaltdd.Optionalul_CCTrCHListToRemove, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r7 ie)
        {
            return "UL_DPCH_Info_r7";
        }
    }
}
