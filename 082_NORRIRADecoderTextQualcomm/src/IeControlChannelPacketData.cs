using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeControlChannelPacketData
{
    /// <summary>
    ///  Format
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeControlChannelPacketData ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("CC Shorts128 Good Packets", ie.CCSht_128bits_Good);
        formatData.AddField("CC Shorts256 Good Packets", ie.CCSht_256bits_Good);
        formatData.AddField("CC Shorts512 Good Packets", ie.CCSht_512bits_Good);
        formatData.AddField("CC Shorts Bad Packets", ie.CCSht_Bad);
        formatData.AddField("CC 38400 Good Packets", ie.CC38400_Good);
        formatData.AddField("CC 38400 Bad Packets", ie.CC38400_Bad);
        formatData.AddField("CC 76800 Good Packets", ie.CC76800_Good);
        formatData.AddField("CC 76800 Bad Packets", ie.CC76800_Bad);
        formatData.BeginIE("CC Shorts128 Packets", IeQualcommEvdoRevBPacketCountArray.GetValueText(ie.CCSht_128bits));
        IeQualcommEvdoRevBPacketCountArray.FormatIE(ie.CCSht_128bits, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("CC Shorts256 Packets", IeQualcommEvdoRevBPacketCountArray.GetValueText(ie.CCSht_256bits));
        IeQualcommEvdoRevBPacketCountArray.FormatIE(ie.CCSht_256bits, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("CC Shorts512 Packets", IeQualcommEvdoRevBPacketCountArray.GetValueText(ie.CCSht_512bits));
        IeQualcommEvdoRevBPacketCountArray.FormatIE(ie.CCSht_512bits, formatData, context);
        formatData.EndIE();

        formatData.BeginIE("CC 38400 Packets", IeQualcommEvdoRevBPacketCountArray.GetValueText(ie.CCRate38400));
        IeQualcommEvdoRevBPacketCountArray.FormatIE(ie.CCRate38400, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("CC 76800 Packets", IeQualcommEvdoRevBPacketCountArray.GetValueText(ie.CCRate76800));
        IeQualcommEvdoRevBPacketCountArray.FormatIE(ie.CCRate76800, formatData, context);
        formatData.EndIE();
    }

    /// <summary>
    /// Gets the value text. 
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeControlChannelPacketData ie)
    {
        return string.Empty;
    }

    /// <summary>
    /// Gets the name. 
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeControlChannelPacketData ie)
    {
        return "Qualcomm Evdo Rev B Control Channel Packet Count";
    }
} // class IeControlChannelPacketData
} // namespace
