using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Cdma
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTlacEncapsulated1xLayer3Pdu
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeTlacEncapsulated1xLayer3Pdu ie, FormatData formatData, TextDecoderContext context)
	{
		string channelText = string.Empty;
		if (context.Direction == NORRIRA.DataModel.MessageDirection.Uplink)
		{
			channelText = global::System.String.Format("{0} : {1}",ie.OnexLogicalChannel,TlacOnexLogicalChannelUplinkTable.Lookup(ie.OnexLogicalChannel));
		}
		else if (context.Direction == NORRIRA.DataModel.MessageDirection.Downlink)
		{
			channelText = global::System.String.Format("{0} : {1}",ie.OnexLogicalChannel,TlacOnexLogicalChannelDownlinkTable.Lookup(ie.OnexLogicalChannel));
		}
		formatData.AddField(NORRIRA.Decoder.Properties.Resources.OnexProtocolChannel, channelText);
		formatData.AddField(NORRIRA.Decoder.Properties.Resources.OnexProtocolRevision, ie.OnexProtocolRevision);
		formatData.AddField(NORRIRA.Decoder.Properties.Resources.MessageType, ie.MessageType);
		string itemName = string.Empty;
		if(ie.OptionalTlacHeaderRecords!=null){formatData.BeginArray(NORRIRA.Decoder.Properties.Resources.TlacHeaderRecordsArray,String.Empty);foreach(var record in ie.OptionalTlacHeaderRecords){formatData.BeginArrayItem(itemName);formatData.AddField(NORRIRA.Decoder.Properties.Resources.TlacHeaderRecordType,record.TlacHeaderRecordType);formatData.BeginIE(SharedUtility.IeHexString_8bit.GetName(record.TlacHeaderRecord),SharedUtility.IeHexString_8bit.GetValueText(record.TlacHeaderRecord));SharedUtility.IeHexString_8bit.FormatIE(record.TlacHeaderRecord,formatData,context);formatData.EndIE();formatData.EndArrayItem();}formatData.EndArray();}
		formatData.BeginIE(NORRIRA.Decoder.Properties.Resources.Layer3Pdu,SharedUtility.IeHexString_8bit.GetValueText(ie.Layer3Pdu));
		SharedUtility.IeHexString_8bit.FormatIE(ie.Layer3Pdu, formatData, context);
		formatData.EndIE();
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeTlacEncapsulated1xLayer3Pdu ie){return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeTlacEncapsulated1xLayer3Pdu ie){return "TLAC Encapsulated 1x Layer 3 Pdu";}
}
}
