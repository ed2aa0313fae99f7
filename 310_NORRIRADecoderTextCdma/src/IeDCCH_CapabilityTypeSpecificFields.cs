using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{// Cdma.DCCH_CapabilityTypeSpecificFields
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDCCH_CapabilityTypeSpecificFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeDCCH_CapabilityTypeSpecificFields ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DCCH_FRAME_SIZE", string.Format(@"{0} ({1})", ie.DCCH_FRAME_SIZE, NORRIRA.Decoder.Text.Cdma.Tables.DCCH_FRAME_SIZE_2_7_4_27_2_1Table.Lookup(ie.DCCH_FRAME_SIZE)));
            formatData.AddField("FOR_DCCH_LEN", ie.FOR_DCCH_LEN);
            formatData.BeginIE("FOR_DCCH_RC_MAP", NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.FOR_DCCH_RC_MAP));
            NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.FOR_DCCH_RC_MAP, formatData, context);
            formatData.EndIE();
            formatData.AddField("REV_DCCH_LEN", ie.REV_DCCH_LEN);
            formatData.BeginIE("REV_DCCH_RC_MAP", NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.REV_DCCH_RC_MAP));
            NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.REV_DCCH_RC_MAP, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeDCCH_CapabilityTypeSpecificFields ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeDCCH_CapabilityTypeSpecificFields ie)
        {
            return "DCCH_CapabilityTypeSpecificFields";
        }
    }
}
