using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
public static class IeDataBlock_CCH{
public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDataBlock_CCH ie, FormatData formatData, TextDecoderContext context) {
    if (ie.Optionalsi1Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi1Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi1Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi1Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi2Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi2Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi2Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi2Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi2bisData != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi2bisData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi2bisData));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi2bisData, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi2terData != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi2terData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi2terData));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi2terData, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi2quaterData != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi2quaterData), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi2quaterData));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi2quaterData, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi3Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi3Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi3Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi3Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi4Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi4Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi4Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi4Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi7Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi7Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi7Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi7Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi8Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi8Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi8Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi8Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi9Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi9Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi9Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi9Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi13Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi13Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi13Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi13Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi16Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi16Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi16Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi16Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi17Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi17Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi17Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi17Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi18Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi18Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi18Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi18Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi19Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi19Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi19Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi19Data, formatData, context);
        formatData.EndIE();
    }
    if (ie.Optionalsi20Data != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalsi20Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalsi20Data));
        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalsi20Data, formatData, context);
        formatData.EndIE();
    }
}
public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDataBlock_CCH ie) {
    return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDataBlock_CCH ie) {
    return "Control Channel Data";
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
public static class IeDataBlock{
public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDataBlock ie, FormatData formatData, TextDecoderContext context) {
    if (ie.OptionalRSSI != null) {
        formatData.AddField("RSSI_x100", ie.OptionalRSSI.RSSI_x100);
    }
    if (ie.Optionalbsic != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeDtiBsic.GetName(ie.Optionalbsic), NORRIRA.Decoder.Text.Pctel.IeDtiBsic.GetValueText(ie.Optionalbsic));
        NORRIRA.Decoder.Text.Pctel.IeDtiBsic.FormatIE(ie.Optionalbsic, formatData, context);
        formatData.EndIE();
    }
    if (ie.OptionalCI != null) {
        formatData.AddField("CI_x100", ie.OptionalCI.CI_x100);
    }
    if (ie.OptionalcchData != null) {
        formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeDataBlock_CCH.GetName(ie.OptionalcchData), NORRIRA.Decoder.Text.Pctel.IeDataBlock_CCH.GetValueText(ie.OptionalcchData));
        NORRIRA.Decoder.Text.Pctel.IeDataBlock_CCH.FormatIE(ie.OptionalcchData, formatData, context);
        formatData.EndIE();
    }
}
public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDataBlock ie) {
    return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDataBlock ie) {
    return "DataBlock";
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
public static class IeDtiGsmScanData{
public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanData ie, FormatData formatData, TextDecoderContext context) {
    formatData.AddField("Channel Number", ie.ChannelNumber);
    formatData.AddField("ChannelStatus", string.Format("({0}) {1}", ie.ChannelStatus, NORRIRA.Decoder.Text.Pctel.Tables.DTI_PILOT_STATUSTable.Lookup(ie.ChannelStatus)));
    formatData.AddField("RSSI (dBm)", string.Format("{0}.{1:d2}", ie.Rssi_x100/100 , Math.Abs(ie.Rssi_x100%100)));
    formatData.AddField("Number Of BSICs", ie.NumberOfColorCodes);
    string dataIndex = string.Empty;
    if (ie.OptionalColorCodes != null) {
        formatData.BeginArray("CCH Data", string.Empty);
        foreach (NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanData.ColorCodesElement item in ie.OptionalColorCodes) {
            formatData.BeginArrayItem(dataIndex);
            if (item.ControlChannelMessagesReported == 0) {
                formatData.BeginBitmaskTable(item.ControlChannelMessagesReported, "Type of Control Channed Messages", NORRIRA.Decoder.Text.Pctel.BitMaskTables.DTI_CONTROL_CHANNEL_MESSAGESBitMaskTable.Lookup(0, item.ControlChannelMessagesReported));
                formatData.EndBitmaskTable();
            }
            else {
                formatData.BeginBitmaskTable(item.ControlChannelMessagesReported, "Type of Control Channed Messages", string.Format("0x{0:X4}", item.ControlChannelMessagesReported));
                for (int i = 15; i >= 0; i--) {
                    formatData.AddComment(NORRIRA.Decoder.Text.Pctel.BitMaskTables.DTI_CONTROL_CHANNEL_MESSAGESBitMaskTable.Lookup(i, item.ControlChannelMessagesReported));
                }
                formatData.EndBitmaskTable();
            }
            NORRIRA.Decoder.Text.Pctel.IeDataBlock.FormatIE(item.dataBlock, formatData, context);
            formatData.EndArrayItem();
        }
        formatData.EndArray(); //array
    }
}
public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanData ie) {
    return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanData ie) {
    return "DtiGsmScanData";
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
public static class IeDtiGsmScanDataArray{
public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanDataArray ie, FormatData formatData, TextDecoderContext context) {
    string dataIndex = string.Empty;
    if (ie.ScanData != null) {
        formatData.BeginArray("Scan Data", string.Empty);
        foreach (NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanData item in ie.ScanData) {
            formatData.BeginArrayItem(dataIndex);
            NORRIRA.Decoder.Text.Pctel.IeDtiGsmScanData.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
        }
        formatData.EndArray(); //array
    }
}
public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanDataArray ie) {
    return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDtiGsmScanDataArray ie) {
    return "DtiGsmScanDataArray";
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
[Message((NORRIRA.IdentityRepository.MessageIdentity)(34049))]
[DisplayName("Color Code And Control Channel Data Message")]
[System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
public static class PctelColorCodeControlChannelScan{
private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScan message, FormatData formatData, TextDecoderContext context) {
    if (message.TryDecodeMessage()) {
        MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
        if (mi != null) {
            mi.Invoke(null, new object[] {message, formatData, context});
        }
        formatData.AddField("Status", message.Status);
        if (message.OptionalCORRECT != null) {
            formatData.AddField("Loop count", message.OptionalCORRECT.LoopCount);
            formatData.AddField("Output mode", message.OptionalCORRECT.OutputMode);
            formatData.AddField("Scan number", message.OptionalCORRECT.ScanNumber);
        string lookupString_BandUsed = string.Empty;
        lookupString_BandUsed = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
        formatData.AddField("Band used", lookupString_BandUsed);
        
            string lookupString_ProtocolScanned = string.Empty;
            lookupString_ProtocolScanned = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.PctelProtocolCodesTable.Lookup(message.OptionalCORRECT.ProtocolScanned));
            formatData.AddField("Protocol scanned", lookupString_ProtocolScanned);
            
            if (message.OptionalCORRECT.DataMode == 0) {
                formatData.BeginBitmaskTable(message.OptionalCORRECT.DataMode, "Data mode", NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeGsmBitMaskTable.Lookup(0, message.OptionalCORRECT.DataMode));
                formatData.EndBitmaskTable();
            }
            else {
                formatData.BeginBitmaskTable(message.OptionalCORRECT.DataMode, "Data mode", string.Format("0x{0:X4}", message.OptionalCORRECT.DataMode));
                for (int i = 15; i >= 0; i--) {
                    formatData.AddComment(NORRIRA.Decoder.Text.Pctel.BitMaskTables.DataModeGsmBitMaskTable.Lookup(i, message.OptionalCORRECT.DataMode));
                }
                formatData.EndBitmaskTable();
            }
            formatData.AddField("RSSI Threshold (dBm)", string.Format("{0}.{1:d2}", message.OptionalCORRECT.RssiThreshold_x100/100 , Math.Abs(message.OptionalCORRECT.RssiThreshold_x100%100)));
            if (message.OptionalCORRECT.ControlChannelMessages == 0) {
                formatData.BeginBitmaskTable(message.OptionalCORRECT.ControlChannelMessages, "Control Channel Messages", NORRIRA.Decoder.Text.Pctel.BitMaskTables.DTI_CONTROL_CHANNEL_MESSAGESBitMaskTable.Lookup(0, message.OptionalCORRECT.ControlChannelMessages));
                formatData.EndBitmaskTable();
            }
            else {
                formatData.BeginBitmaskTable(message.OptionalCORRECT.ControlChannelMessages, "Control Channel Messages", string.Format("0x{0:X4}", message.OptionalCORRECT.ControlChannelMessages));
                for (int i = 15; i >= 0; i--) {
                    formatData.AddComment(NORRIRA.Decoder.Text.Pctel.BitMaskTables.DTI_CONTROL_CHANNEL_MESSAGESBitMaskTable.Lookup(i, message.OptionalCORRECT.ControlChannelMessages));
                }
                formatData.EndBitmaskTable();
            }
            formatData.AddField("Multiple Color Code", message.OptionalCORRECT.MultipleColorCode);
            formatData.AddField("Collection Mode", message.OptionalCORRECT.CollectionMode);
            formatData.AddField("Number Of Unique Channels Returned", message.OptionalCORRECT.NoOfUniqueChannelsReturned);
            formatData.AddField("Number Of Channels Returned", message.OptionalCORRECT.NoOfChannelsReturned);
            if (message.OptionalCORRECT.OptionalscanData != null) {
            NORRIRA.Decoder.Text.Pctel.IeDtiGsmScanDataArray.FormatIE(message.OptionalCORRECT.OptionalscanData, formatData, context);
            }
        }
    }
}
[System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
    bool messageFormatted = false;
    NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScan tmp = message as NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScan;
    if (tmp != null) {
        NORRIRA.Decoder.Text.Pctel.PctelColorCodeControlChannelScan.FormatMessage(tmp, formatData, context);
        messageFormatted = true;
    }
    return messageFormatted;
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
[System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
[DisplayName("Color Code And Control Channel Scan Response")]
[Message((NORRIRA.IdentityRepository.MessageIdentity)(34048))]
public static class PctelColorCodeControlChannelScanResponse{
private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScanResponse message, FormatData formatData, TextDecoderContext context) {
    if (message.TryDecodeMessage()) {
        MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
        if (mi != null) {
            mi.Invoke(null, new object[] {message, formatData, context});
        }
        formatData.AddField("Status", string.Format("({0}) {1}", message.Status, NORRIRA.Decoder.Text.Pctel.Tables.DTI_STATUSTable.Lookup(message.Status)));
        if (message.OptionalCORRECT != null) {
            formatData.AddField("Scan list number", message.OptionalCORRECT.ScanListNumber);
            formatData.AddField("Output mode", message.OptionalCORRECT.OutPutMode);
            formatData.AddField("Number of channels", message.OptionalCORRECT.NumbChannels);
            formatData.AddField("Remaining channels", message.OptionalCORRECT.NumbRemaining);
        }
    }
}
[System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
    bool messageFormatted = false;
    NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScanResponse tmp = message as NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScanResponse;
    if (tmp != null) {
        NORRIRA.Decoder.Text.Pctel.PctelColorCodeControlChannelScanResponse.FormatMessage(tmp, formatData, context);
        messageFormatted = true;
    }
    return messageFormatted;
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
[Message((NORRIRA.IdentityRepository.MessageIdentity)(34050))]
[DisplayName("Color Code And Control Channel Scan Request")]
[System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
public static class PctelColorCodeControlChannelScanRequest{
private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScanRequest message, FormatData formatData, TextDecoderContext context) {
    if (message.TryDecodeMessage()) {
        MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
        if (mi != null) {
            mi.Invoke(null, new object[] {message, formatData, context});
        }
        formatData.AddField("NumberOfChannelsToReturn", message.NumberOfChannelsToReturn);
        formatData.AddField("OutputMode", message.OutputMode);
        formatData.AddField("ScanListNumber", message.ScanListNumber);
        string lookupString_BandToUse = string.Empty;
        lookupString_BandToUse = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.PctelBandCodesTable.Lookup(message.BandToUse));
        formatData.AddField("BandToUse", lookupString_BandToUse);
        
        formatData.AddField("ProtocolToScan", message.ProtocolToScan);
        
        formatData.AddField("DataMode", message.DataMode);
        formatData.AddField("RssiThreshold", message.RssiThreshold);
        formatData.AddField("ControlChannelMessages", message.ControlChannelMessages);
        formatData.AddField("MultipleColorCode", message.MultipleColorCode);
        formatData.AddField("CollectionMode", message.CollectionMode);
        formatData.AddField("NumberOfChannels", message.NumberOfChannels);
        string dataIndex = string.Empty;
        if (message.Channels != null) {
            formatData.BeginArray("Channels", string.Empty);
            foreach (NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScanRequest.ChannelsElement item in message.Channels) {
                formatData.BeginArrayItem(dataIndex);
                formatData.AddField("ChannelNumber", item.ChannelNumber);
                formatData.EndArrayItem();
            }
            formatData.EndArray(); //array
        }
    }
}
[System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
    bool messageFormatted = false;
    NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScanRequest tmp = message as NORRIRA.Decoder.Messages.Pctel.PctelColorCodeControlChannelScanRequest;
    if (tmp != null) {
        NORRIRA.Decoder.Text.Pctel.PctelColorCodeControlChannelScanRequest.FormatMessage(tmp, formatData, context);
        messageFormatted = true;
    }
    return messageFormatted;
}
}
}
namespace NORRIRA.Decoder.Text.Pctel.BitMaskTables {
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class DTI_CONTROL_CHANNEL_MESSAGESBitMaskTable{
public static string Lookup(int bitNo, uint value) {
    int pattern = 1 << bitNo;
    if (pattern == 1 && (value & 1) == 1) { return "System Information Message Type 1"; }
    if (pattern == 2 && (value & 2) == 2) { return "System Information Message Type 2"; }
    if (pattern == 4 && (value & 4) == 4) { return "System Information Message Type 2bis"; }
    if (pattern == 8 && (value & 8) == 8) { return "System Information Message Type 2ter"; }
    if (pattern == 16 && (value & 16) == 16) { return "System Information Message Type 2quat"; }
    if (pattern == 32 && (value & 32) == 32) { return "System Information Message Type 3"; }
    if (pattern == 64 && (value & 64) == 64) { return "System Information Message Type 4"; }
    if (pattern == 128 && (value & 128) == 128) { return "System Information Message Type 7"; }
    if (pattern == 256 && (value & 256) == 256) { return "System Information Message Type 8"; }
    if (pattern == 512 && (value & 512) == 512) { return "System Information Message Type 9"; }
    if (pattern == 1024 && (value & 1024) == 1024) { return "System Information Message Type 13"; }
    if (pattern == 2048 && (value & 2048) == 2048) { return "System Information Message Type 16"; }
    if (pattern == 4096 && (value & 4096) == 4096) { return "System Information Message Type 17"; }
    if (pattern == 8192 && (value & 8192) == 8192) { return "System Information Message Type 18"; }
    if (pattern == 16384 && (value & 16384) == 16384) { return "System Information Message Type 19"; }
    if (pattern == 32768 && (value & 32768) == 32768) { return "System Information Message Type 20"; }
    return string.Empty;
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
public static class IePctelHeaderOld{
public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePctelHeaderOld ie, FormatData formatData, TextDecoderContext context) {
    formatData.AddField("Direction", ie.Direction);
    formatData.AddField("ControlField", ie.ControlField);
    formatData.AddField("UplinkData", ie.UplinkData);
    formatData.AddField("HeaderLength", ie.HeaderLength);
    formatData.AddField("Opcode", ie.Opcode);
}
public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePctelHeaderOld ie) {
    return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePctelHeaderOld ie) {
    return "PctelHeaderOld";
}
}
}
namespace NORRIRA.Decoder.Text.Pctel{
[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
public static class IePctelAsn1DerHeader{
public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePctelAsn1DerHeader ie, FormatData formatData, TextDecoderContext context) {
    formatData.AddField("ProtocolToScan", ie.ProtocolToScan);
    formatData.AddField("Direction", ie.Direction);
    formatData.AddField("HeaderVersion", ie.HeaderVersion);
    formatData.AddField("Opcode", ie.Opcode);
    formatData.AddField("HeaderLength", ie.HeaderLength);
}
public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePctelAsn1DerHeader ie) {
    return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePctelAsn1DerHeader ie) {
    return "PctelAsn1DerHeader";
}
}
}
namespace NORRIRA.Decoder.Text.Pctel {
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IePctelHeader {
public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePctelHeader ie) {
    return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePctelHeader ie) {
    return "PctelHeader";
}
public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePctelHeader ie, FormatData formatData, TextDecoderContext context) {
    string lookupString_Direction = string.Empty;
    lookupString_Direction = string.Format("({0}) {1}", ie.Direction, NORRIRA.Decoder.Text.Pctel.Tables.PctelDirectionTable.Lookup(ie.Direction));
    formatData.AddField("Direction", lookupString_Direction);
    
    formatData.AddField("HeaderLength", ie.HeaderLength);
    string lookupString_Opcode = string.Empty;
    lookupString_Opcode = string.Format("0x{0:X4}", ie.Opcode);
    formatData.AddField("Opcode", lookupString_Opcode);
}
}
}
namespace NORRIRA.Decoder.Text.Pctel.Tables {
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class PctelDirectionTable { public static string Lookup(uint key) { string name = string.Empty; if (PctelDirectionTable.table.TryGetValue(key, out name) == false) { name = "Undefined value"; } return name; } private static Dictionary<uint, string> table = new Dictionary<uint, string>() { { 0, "From scanner to PC" }, { 1, "From PC to scanner" }, { 2, "Internal" } }; }
}
