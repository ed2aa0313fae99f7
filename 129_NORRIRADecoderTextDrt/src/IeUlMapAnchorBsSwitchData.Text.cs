using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapAnchorBsSwitchData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Reduced CID", ie.ReducedCid);
            formatData.AddField("Action Code", ie.ActionCode);
            formatData.AddField("Action Time", ie.ActionTime);
            formatData.AddField("Temp BS ID", ie.TempBsId);
            formatData.AddField("CQICH Allocation Ind", ie.CqichAllocInd);
            formatData.BeginIE( IeUlMapCqichAllocData.GetName( ie.CqichAllocInfo ), IeUlMapCqichAllocData.GetValueText( ie.CqichAllocInfo ) );
            IeUlMapCqichAllocData.FormatIE( ie.CqichAllocInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchData ie)
        {
            return "UL-MAP Anchor BS Switch Data IE";
        }
    }
}
