using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_Info_VHCR
    {
        public static void FormatIE(this Decoder.Messages.L3.IePUSCH_Info_VHCR ie, FormatData formatData, TextDecoderContext context)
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
            if (ie.Optionalpusch_TimeslotsCodes_VHCR != null)
            {
                formatData.BeginIE("pusch-TimeslotsCodes-VHCR", IeUplinkTimeslotsCodes_VHCR.GetValueText(ie.Optionalpusch_TimeslotsCodes_VHCR));
                IeUplinkTimeslotsCodes_VHCR.FormatIE(ie.Optionalpusch_TimeslotsCodes_VHCR, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IePUSCH_Info_VHCR ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IePUSCH_Info_VHCR ie)
        {
            return "PUSCH_Info_VHCR";
        }
    }
}
