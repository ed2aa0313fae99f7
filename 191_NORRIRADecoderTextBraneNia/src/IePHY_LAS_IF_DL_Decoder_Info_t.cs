using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IePHY_LAS_IF_DL_Decoder_Info_t
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IePHY_LAS_IF_DL_Decoder_Info_t
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePHY_LAS_IF_DL_Decoder_Info_t
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_DL_Decoder_Info_t ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("paddingBonanza", ie.paddingBonanza);
            formatData.AddField("CW_Valid", ie.CW_Valid);
            formatData.AddField("MCS", ie.MCS);
            formatData.AddField("HARQ_Num", ie.HARQ_Num);
            formatData.AddField("HARQ_NewData", ie.HARQ_NewData);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_DL_Decoder_Info_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_DL_Decoder_Info_t ie)
        {
            return "PHY LAS IF DL Decoder Info t";
        }
    }
    #endregion
}
