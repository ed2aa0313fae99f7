using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeSib11_12GSMCellInfo
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSib11_12GSMCellInfo
    {
        public static void FormatIE(this Messages.BraneNia.IeSib11_12GSMCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"ARFCN_value
", ie.ARFCN);
            formatData.AddField(@"BSIC_value
", ie.BSIC);
            formatData.AddField(@"q_Offset
", ie.q_Offset);
            formatData.AddField(@"q_RxlevMin
", string.Format("{1:F1} dBm ({0})", ie.q_RxlevMin, ie.q_RxlevMin-111d));
            formatData.AddField(@"maxAllowedUL_TX_Power
", ie.maxAllowedUL_TX_Power);
            if (null != ie.OptionalDATA)
            {
                formatData.AddField(@"Qhcs
", ie.OptionalDATA.qHCS);
                formatData.AddField(@"HCS_Priority
", ie.OptionalDATA.HCSPrio);
            } //  if (null != ie.OptionalDATA)
        }

        public static string GetValueText(this Messages.BraneNia.IeSib11_12GSMCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeSib11_12GSMCellInfo ie)
        {
            return @"Sib11_12GSMCellInfo";
        }
    }
}
