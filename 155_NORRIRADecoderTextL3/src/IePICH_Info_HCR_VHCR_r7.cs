namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePICH_Info_HCR_VHCR_r7
    {
        public static void FormatIE(this Messages.L3.IePICH_Info_HCR_VHCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalchannelisationCode != null)
            {
                string t0 = string.Empty;
                if (ie.OptionalchannelisationCode._choice_2 == 0)
                {
                    t0 = "tdd384";
                }
                else if (ie.OptionalchannelisationCode._choice_2 == 1)
                {
                    t0 = "tdd768";
                }
                else
                {
                    t0 = "ERROR Unknown choice";
                }

                formatData.AddField("channelisationCode", t0);
                if (ie.OptionalchannelisationCode.Optionaltdd384 != null)
                {
                    string t1 = string.Empty;
                    t1 = string.Format("{0}", Tables.TDD_PICH_CCodeTable.Lookup(ie.OptionalchannelisationCode.Optionaltdd384.Value));
                    formatData.AddField("tdd384", t1);
                }
                if (ie.OptionalchannelisationCode.Optionaltdd768 != null)
                {
                    string t2 = string.Empty;
                    t2 = string.Format("{0}", Tables.TDD768_PICH_CCodeTable.Lookup(ie.OptionalchannelisationCode.Optionaltdd768.Value));
                    formatData.AddField("tdd768", t2);
                }
            }
            if (ie.Optionaltimeslot != null)
            {
                formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(ie.Optionaltimeslot));
                IeTimeslotNumber.FormatIE(ie.Optionaltimeslot, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType.GetValueText(ie.midambleShiftAndBurstType));
            IeMidambleShiftAndBurstType.FormatIE(ie.midambleShiftAndBurstType, formatData, context);
            formatData.EndIE();
            if (ie.OptionalrepetitionPeriodLengthOffset != null)
            {
                formatData.BeginIE("repetitionPeriodLengthOffset", IeRepPerLengthOffset_PICH.GetValueText(ie.OptionalrepetitionPeriodLengthOffset));
                IeRepPerLengthOffset_PICH.FormatIE(ie.OptionalrepetitionPeriodLengthOffset, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalpagingIndicatorLength != null)
            {
                string t3 = string.Empty;
                t3 = string.Format("{0}", Tables.PagingIndicatorLengthTable.Lookup(ie.OptionalpagingIndicatorLength.Value));
                formatData.AddField("pagingIndicatorLength", t3);
            }

            if (ie.Optionaln_GAP != null)
            {
                string t4 = string.Empty;
                t4 = string.Format("{0}", Tables.N_GAPTable.Lookup(ie.Optionaln_GAP.Value));
                formatData.AddField("n-GAP", t4);
            }

            if (ie.Optionaln_PCH != null)
            {
                formatData.BeginIE("n-PCH", IeN_PCH.GetValueText(ie.Optionaln_PCH));
                IeN_PCH.FormatIE(ie.Optionaln_PCH, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IePICH_Info_HCR_VHCR_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IePICH_Info_HCR_VHCR_r7 ie)
        {
            return "PICH_Info_HCR_VHCR_r7";
        }
    }
}
