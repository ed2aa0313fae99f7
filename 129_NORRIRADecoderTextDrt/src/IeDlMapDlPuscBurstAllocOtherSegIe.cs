namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDlPuscBurstAllocOtherSegIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlPuscBurstAllocOtherSegIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DIUC", ie.Diuc);
            formatData.AddField("Extended DIUC", ie.ExtendedDiuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("DIUC of Other Base Station", ie.DiucOtherBs);
            formatData.AddField("Segment", ie.Segment);
            formatData.BeginIE(IeBoostingType.GetName(ie.Boosting), IeBoostingType.GetValueText(ie.Boosting));
            IeBoostingType.FormatIE(ie.Boosting, formatData, context);
            formatData.EndIE();
            formatData.AddField("IDCell", ie.IdCell);
            formatData.AddField("DL_PermBase", ie.DlPermBase);
            formatData.AddField("PRBS_ID", ie.PrbsId);
            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeBitmap6Type.GetName(ie.UsedSubchanBitmap), IeBitmap6Type.GetValueText(ie.UsedSubchanBitmap));
            IeBitmap6Type.FormatIE(ie.UsedSubchanBitmap, formatData, context);
            formatData.EndIE();
            formatData.AddField("OFDMA Symbol offset", ie.OfdmaSymbolOffset);
            formatData.AddField("Number of OFDMA symbols", ie.NumOfdmaSymbols);
            formatData.AddField("Subchannel offset", ie.SubchannelOffset);
            formatData.AddField("Number of Subchannels", ie.NumSubchannels);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlPuscBurstAllocOtherSegIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlPuscBurstAllocOtherSegIe ie)
        {
            return "DL-MAP DL-PUSC Burst Allocation in other segment IE";
        }
    }
}
