using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IePDSCH_Info_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfcs_ID != null)
            {
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcommonTimeslotInfo != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
                IeCommonTimeslotInfo.FormatIE(ie.OptionalcommonTimeslotInfo, formatData, context);
                formatData.EndIE();
            }
            string tdd_r4ChoiceLabel = string.Empty;
            if (ie._choice_2 == 0)
            {
                tdd_r4ChoiceLabel = "tdd384";
            }
            else if (ie._choice_2 == 1)
            {
                tdd_r4ChoiceLabel = "tdd128";
            }
            else
            {
                tdd_r4ChoiceLabel = "ERROR Unknown choice";
            }
            formatData.AddField("tddOption", tdd_r4ChoiceLabel);
            if (ie.Optionaltdd384 != null && ie.Optionaltdd384.Optionalpdsch_TimeslotsCodes != null)
            {
                formatData.BeginIE("pdsch-TimeslotsCodes", IeDownlinkTimeslotsCodes.GetValueText(ie.Optionaltdd384.Optionalpdsch_TimeslotsCodes));
                IeDownlinkTimeslotsCodes.FormatIE(ie.Optionaltdd384.Optionalpdsch_TimeslotsCodes, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd128 != null && ie.Optionaltdd128.Optionalpdsch_TimeslotsCodes != null)
            {
                formatData.BeginIE("pdsch-TimeslotsCodes", IeDownlinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionaltdd128.Optionalpdsch_TimeslotsCodes));
                IeDownlinkTimeslotsCodes_LCR_r4.FormatIE(ie.Optionaltdd128.Optionalpdsch_TimeslotsCodes, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r4 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r4 ie)
        {
            return "PDSCH_Info_r4";
        }
    }
}
