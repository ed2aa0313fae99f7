using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeSignalingChannel
{
    /// <summary>
    ///  Format
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSignalingChannel ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Band", ie.Band);
        formatData.AddField("Chan Num", ie.ChanNum);
        formatData.AddField("Pilot PN", ie.PilotPN);
        formatData.AddField("HSTR", ie.HSTR);
        formatData.AddField("App Type", ie.AppType);
        formatData.AddField("Is_hdris890", ie.Is_hdris890);
        formatData.AddField("SeqValid", ie.SeqValid);
        formatData.AddField("AckSeqValid", ie.AckSeqValid);
        formatData.AddField("Fragmented", ie.Fragmented);
        formatData.AddField("Reliable", ie.Reliable);
        formatData.AddField("SeqNo", ie.SeqNo);
        formatData.AddField("AckSeqNo", ie.AckSeqNo);
        formatData.AddField("SyncCCFLag", ie.SyncCCFlag);
    }

    /// <summary>
    /// Gets the value text. 
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSignalingChannel ie)
    {
        return string.Empty;
    }

    /// <summary>
    /// Gets the name. 
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSignalingChannel ie)
    {
        return "Signaling Channel";
    }
} // class IeSignalingChannel
} // namespace
