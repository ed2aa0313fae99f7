using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using IeHexString_8bit = NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit;

namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeQualcommPCPPktStats_QueueInfo
{
    /// <summary>
    ///  Format
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPCPPktStats_QueueInfo ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Queue Type", ie.QueueType);
        formatData.AddField("MAC Flow ID", ie.MacFlowId);
        formatData.AddField("Stream ID", ie.StreamId);
        formatData.AddField("Sub-Stream ID", ie.SubstreamId);
        formatData.AddField("Pending Size", ie.PendingSize);
        formatData.AddField("Num Packets", ie.NumPackets);
        formatData.BeginIE(IeHexString_8bit.GetName(ie.PacketHeader), IeHexString_8bit.GetValueText(ie.PacketHeader));
        IeHexString_8bit.FormatIE(ie.PacketHeader, formatData, context);
        formatData.EndIE();
        formatData.AddField("Packet Size", ie.PacketSize);
    }

    /// <summary>
    /// Gets the value text. 
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPCPPktStats_QueueInfo ie)
    {
        return string.Empty;
    }

    /// <summary>
    /// Gets the name. 
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPCPPktStats_QueueInfo ie)
    {
        return "Queue Information";
    }
} // class IeQualcommPCPPktStats_QueueInfo
} // namespace
