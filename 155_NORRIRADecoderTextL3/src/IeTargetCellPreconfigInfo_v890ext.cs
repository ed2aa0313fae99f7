#region Using Directives

using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTargetCellPreconfigInfo_v890ext
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_v890ext ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE("MIMO-Parameters-v7f0ext", IeMIMO_Parameters_v7f0ext.GetValueText(ie.containedType));
            IeMIMO_Parameters_v7f0ext.FormatIE(ie.containedType, formatData, context);
            formatData.EndIE();
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_v890ext ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_v890ext ie)
        {
            return "TargetCellPreconfigInfo-v890ext";
        }
    }

}
