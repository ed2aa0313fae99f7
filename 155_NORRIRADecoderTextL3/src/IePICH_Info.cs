using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text of the CHOICE PICH-Info (3GPP TS 25.331 10.3.6.49): the FDD or the TDD paging indicator channel. The formatters
    /// of the HSDPA paging and of the SCCPCH system information call it; it stood nowhere and is written from them and from
    /// 354's IePICH_Info, as this part's IeAICH_Info (FDD fields) and IePICH_Info_HCR_VHCR_r7 (TDD fields) are.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePICH_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePICH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("channelisationCode256", IeChannelisationCode256.GetValueText(ie.Optionalfdd.channelisationCode256));
                IeChannelisationCode256.FormatIE(ie.Optionalfdd.channelisationCode256, formatData, context);
                formatData.EndIE();
                formatData.AddField("pi-CountPerFrame", string.Format("{0}", PI_CountPerFrameTable.Lookup(ie.Optionalfdd.pi_CountPerFrame)));
                formatData.AddField("sttd-Indicator", ie.Optionalfdd.sttd_Indicator == 0 ? "False" : "True");
            }

            if (ie.Optionaltdd != null)
            {
                NORRIRA.Decoder.Messages.L3.IePICH_Info.Tagtdd tdd = ie.Optionaltdd;
                if (tdd.OptionalchannelisationCode != null)
                {
                    formatData.AddField("channelisationCode", string.Format("{0}", TDD_PICH_CCodeTable.Lookup(tdd.OptionalchannelisationCode.Value)));
                }

                if (tdd.Optionaltimeslot != null)
                {
                    formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(tdd.Optionaltimeslot));
                    IeTimeslotNumber.FormatIE(tdd.Optionaltimeslot, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType.GetValueText(tdd.midambleShiftAndBurstType));
                IeMidambleShiftAndBurstType.FormatIE(tdd.midambleShiftAndBurstType, formatData, context);
                formatData.EndIE();
                if (tdd.OptionalrepetitionPeriodLengthOffset != null)
                {
                    formatData.BeginIE("repetitionPeriodLengthOffset", IeRepPerLengthOffset_PICH.GetValueText(tdd.OptionalrepetitionPeriodLengthOffset));
                    IeRepPerLengthOffset_PICH.FormatIE(tdd.OptionalrepetitionPeriodLengthOffset, formatData, context);
                    formatData.EndIE();
                }

                if (tdd.OptionalpagingIndicatorLength != null)
                {
                    formatData.AddField("pagingIndicatorLength", string.Format("{0}", PagingIndicatorLengthTable.Lookup(tdd.OptionalpagingIndicatorLength.Value)));
                }

                if (tdd.Optionaln_GAP != null)
                {
                    formatData.AddField("n-GAP", string.Format("{0}", N_GAPTable.Lookup(tdd.Optionaln_GAP.Value)));
                }

                if (tdd.Optionaln_PCH != null)
                {
                    formatData.BeginIE("n-PCH", IeN_PCH.GetValueText(tdd.Optionaln_PCH));
                    IeN_PCH.FormatIE(tdd.Optionaln_PCH, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePICH_Info ie)
        {
            if (ie._choice_2 == 0)
            {
                return "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                return "tdd";
            }
            return "ERROR Unknown choice";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePICH_Info ie)
        {
            return "PICH_Info";
        }
    }
}
