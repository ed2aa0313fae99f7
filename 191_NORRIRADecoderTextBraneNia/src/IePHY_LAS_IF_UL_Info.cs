using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IePHY_LAS_IF_UL_Info
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IePHY_LAS_IF_UL_Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePHY_LAS_IF_UL_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
            formatData.AddField("UL_CtrlBufferAddress", ie.UL_CtrlBufferAddress);
            formatData.AddField("UL_GrantExistFlag", ie.UL_GrantExistFlag);
            formatData.BeginIE(IePHY_LAS_IF_UL_GrantFromPHY_t.GetName(ie.UL_Grant), IePHY_LAS_IF_UL_GrantFromPHY_t.GetValueText(ie.UL_Grant));
            IePHY_LAS_IF_UL_GrantFromPHY_t.FormatIE(ie.UL_Grant, formatData, context);
            formatData.EndIE();
            formatData.AddField("UL_MAC_Error", ie.UL_MAC_Error);
            formatData.AddField("UL_HARQ_Status", ie.UL_HARQ_Status);
            formatData.AddField("SchedReqTransmitted", ie.SchedReqTransmitted);
            formatData.AddField("DCI_0_RNTI_Type", ie.DCI_0_RNTI_Type);
            formatData.AddField("PowerHeadroomValidFlag", ie.PowerHeadroomValidFlag);
            formatData.AddField("PowerHeadroom", ie.PowerHeadroom);
            formatData.AddField("DL_Pathloss", ie.DL_Pathloss);
            formatData.AddField("padding", ie.padding);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_Info ie)
        {
            return "PHY LAS_IF_UL_Info";
        }
    }
    #endregion
}
