using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Cdma
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGcsnaServiceReject
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaServiceReject ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField(NORRIRA.Decoder.Properties.Resources.RejectSequence, ie.RejectSequence);
		formatData.AddField(NORRIRA.Decoder.Properties.Resources.Cause, string.Format("{0} : {1}",ie.Cause,GcsnaServiceRejectCauseTable.Lookup(ie.Cause)));
		if(ie.OptionalGcsnaOptions!=null)
		{
			formatData.AddField(NORRIRA.Decoder.Properties.Resources.NumberOfGcsnaOptions,ie.OptionalGcsnaOptions.NumFields);
			string optionItemName=string.Empty;
			if(ie.OptionalGcsnaOptions.GcsnaOptions!=null)
			{
				formatData.BeginArray(NORRIRA.Decoder.Properties.Resources.GcsnaOptionsArray,String.Empty);
				foreach(var option in ie.OptionalGcsnaOptions.GcsnaOptions){formatData.BeginArrayItem(optionItemName);formatData.BeginIE(IeGcsnaOption.GetName(option),IeGcsnaOption.GetValueText(option));IeGcsnaOption.FormatIE(option,formatData,context);formatData.EndIE();formatData.EndArrayItem();}
				formatData.EndArray();
			}
		}
		if(ie.OptionalRecordTypes!=null){formatData.AddField(NORRIRA.Decoder.Properties.Resources.NumberOfGcsnaOptions,ie.OptionalRecordTypes.NumFields);string recordItemName=string.Empty;if(ie.OptionalRecordTypes.RecordTypes!=null){formatData.BeginArray(NORRIRA.Decoder.Properties.Resources.RecordTypesArray,String.Empty);foreach(var val in ie.OptionalRecordTypes.RecordTypes){recordItemName=global::System.String.Format("{0}", val);formatData.BeginArrayItem(recordItemName);formatData.EndArrayItem();}formatData.EndArray();}}
		if(ie.OptionalOnexProtocolRevision!=null)
		{
			formatData.AddField(NORRIRA.Decoder.Properties.Resources.OnexProtocolRevision,ie.OptionalOnexProtocolRevision);
		}
		if(ie.OptionalInvalidMessageId!=null)
		{
			formatData.AddField(NORRIRA.Decoder.Properties.Resources.OptionalInvalidMessageId,ie.OptionalInvalidMessageId);
		}
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaServiceReject ie){return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaServiceReject ie){return "Gcsna Service Reject";}
}
}
