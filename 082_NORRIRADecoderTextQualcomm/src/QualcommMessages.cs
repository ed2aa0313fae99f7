using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using System.CodeDom.Compiler;

	/// <summary>
	/// Formatting information for the element RtpAudioVersion5
	/// </summary>
	[GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
	static public class IeQualcommRtpAudioVersion5
	{
		static public void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpAudioVersion5 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Marker", ie.Marker);
			string codeMode = string.Empty;
			switch (ie.CodecModeRequest) {
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					codeMode = string.Format("Speech frame ({0})", ie.CodecModeRequest);
					break;
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
					codeMode = string.Format("Comfort Noice ({0})", ie.CodecModeRequest);
					break;
				case 15:
					codeMode = string.Format("USE_FRAME_TYPE_INDEX ({0})", ie.CodecModeRequest);
					break;
				default: 
					codeMode = string.Format("AmrNb: reserved ({0})", ie.CodecModeRequest);
					break;
			}
			formatData.AddField("CodecModeRequest", codeMode);
			string frameIndicator = string.Empty;
			if (0 == ie.FrameIndicator) {
				frameIndicator = string.Format("Speech frame ({0})", ie.FrameIndicator);
			}
			else {
				frameIndicator = string.Format("No data ({0})", ie.FrameIndicator);
			}
			formatData.AddField("FrameIndicator", frameIndicator);
			string strFrameType = "";
			if (null != ie.OptionalFrameTypeIndexAmrWb)
			{
				strFrameType = string.Empty;
				strFrameType = string.Format("{0}", FrameTypeIndexAmrWbTable.Lookup(ie.OptionalFrameTypeIndexAmrWb.Value));
				formatData.AddField("OptionalFrameTypeIndexAmrWb", strFrameType);
			}
			if (null != ie.OptionalFrameTypeIndexAmrNb)
			{
				strFrameType = string.Empty;
				strFrameType = string.Format("{0}", FrameTypeIndexAmrNbTable.Lookup(ie.OptionalFrameTypeIndexAmrNb.Value));
				formatData.AddField("OptionalFrameTypeIndexAmrNb", strFrameType);
			}
			if (null != ie.OptionalFrameTypeIndex) {
				string frameTypeIndex = string.Empty;
				if (ie.OptionalFrameTypeIndex <= 8) {
					frameTypeIndex = string.Format("Speech frame ({0})", ie.OptionalFrameTypeIndex);
				}
				else if (ie.OptionalFrameTypeIndex <= 13) {
					frameTypeIndex = string.Format("Comfort Noice ({0})", ie.OptionalFrameTypeIndex);
				}
				else if (14 == ie.OptionalFrameTypeIndex) {
					frameTypeIndex = string.Format("Data Only ({0})", ie.OptionalFrameTypeIndex);
				}
				else if (15 == ie.OptionalFrameTypeIndex) {
					frameTypeIndex = string.Format("No data ({0})", ie.OptionalFrameTypeIndex);
				}
				else {
					frameTypeIndex = string.Format("Reserved ({0})", ie.OptionalFrameTypeIndex);
				}
				formatData.AddField("FrameTypeIndex", frameTypeIndex);
			}
			formatData.AddField("FrameQualityIndicator", ie.FrameQualityIndicator);
			string latencyInfoPresentEnum = string.Empty;
			latencyInfoPresentEnum = string.Format("{0}", LatencyInfoPresentEnumTable.Lookup(ie.LatencyInfoPresentEnum));
			formatData.AddField("LatencyInfoPresentEnum", latencyInfoPresentEnum);
			if (null != ie.OptionalTsExist) {
				formatData.AddField("TsMilliSeconds", ie.OptionalTsExist.TsMilliSeconds);
				formatData.AddField("TsSeconds", ie.OptionalTsExist.TsSeconds);
				formatData.AddField("TsHours", ie.OptionalTsExist.TsHours);
			}
			if (null != ie.OptionalTaToExist) {
				formatData.AddField("TaMilliSeconds", ie.OptionalTaToExist.TaMilliSeconds);
				formatData.AddField("TaSeconds", ie.OptionalTaToExist.TaSeconds);
				formatData.AddField("TaHours", ie.OptionalTaToExist.TaHours);
				formatData.AddField("To", ie.OptionalTaToExist.To);
			}
		}

		static public string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpAudioVersion5 ie)
		{
			
			return string.Empty;
		}

		
		static public string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpAudioVersion5 ie)
		{
			
			return @"RtpAudioVersion3";
		}

	}

	/// <summary>
	/// Formatting information for the element RtpAudioVersion3
	/// </summary>
	[GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
	static public class IeQualcommRtpAudioVersion3
	{
		static public void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpAudioVersion3 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Marker", ie.Marker);
			string codeMode = string.Empty;
			switch (ie.CodecModeRequest) {
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					codeMode = string.Format("Speech frame ({0})", ie.CodecModeRequest);
					break;
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
					codeMode = string.Format("Comfort Noice ({0})", ie.CodecModeRequest);
					break;
				case 15:
					codeMode = string.Format("USE_FRAME_TYPE_INDEX ({0})", ie.CodecModeRequest);
					break;
				default: 
					codeMode = string.Format("AmrNb: reserved ({0})", ie.CodecModeRequest);
					break;
			}
			formatData.AddField("CodecModeRequest", codeMode);
			string frameIndicator = string.Empty;
			if (0 == ie.FrameIndicator) {
				frameIndicator = string.Format("Speech frame ({0})", ie.FrameIndicator);
			}
			else {
				frameIndicator = string.Format("No data ({0})", ie.FrameIndicator);
			}
			formatData.AddField("FrameIndicator", frameIndicator);
			string frameTypeIndex = string.Empty;
			if (ie.FrameTypeIndex <= 8 ) {
				frameTypeIndex = string.Format("Speech frame ({0})", ie.FrameTypeIndex);
			}
			else if (ie.FrameTypeIndex <= 13) {
				frameTypeIndex = string.Format("Comfort Noice ({0})", ie.FrameTypeIndex);
			}
			else if (14 == ie.FrameTypeIndex) {
				frameTypeIndex = string.Format("Data Only ({0})", ie.FrameTypeIndex);
			}
			else if (15 == ie.FrameTypeIndex) {
				frameTypeIndex = string.Format("No data ({0})", ie.FrameTypeIndex);
			}
			else {
				frameTypeIndex = string.Format("Reserved ({0})", ie.FrameTypeIndex);
			}

			formatData.AddField("FrameTypeIndex", frameTypeIndex);
			formatData.AddField("FrameQualityIndicator", ie.FrameQualityIndicator);
		}

		static public string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpAudioVersion3 ie)
		{
			
			return string.Empty;
		}

		
		static public string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRtpAudioVersion3 ie)
		{
			
			return @"RtpAudioVersion3";
		}

	}

	/// <summary>
	/// Formatting information for the element NORRIRA_RAT_CAPABILITY
	/// </summary>
	[GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
	static public class IeNORRIRA_RAT_CAPABILITY
	{
		static public void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RAT_CAPABILITY ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RAT_CONFIGURATION", string.Format("{0} ({1})", ie.RAT_CONFIGURATION, RatConfigurationModeTable.Lookup(ie.RAT_CONFIGURATION)));
		}

		static public string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RAT_CAPABILITY ie)
		{
			
			return string.Empty;
		}

		
		static public string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RAT_CAPABILITY ie)
		{
			
			return @"NORRIRA_RAT_CAPABILITY";
		}

	}

	/// <summary>
	/// Formatting information for the element LoggingRanges
	/// </summary>
	[GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
	static public class IeLoggingRanges
	{
		static public void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeLoggingRanges ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
		{
			string strItems = string.Empty;
			if (null != ie.NumItemsPerEquipmentId) {
                formatData.BeginArray("NumItemsPerEquipmentId", string.Empty);
                foreach (uint numItemPerEqip in ie.NumItemsPerEquipmentId)
				{
				    strItems = string.Format("{0}", numItemPerEqip);
					formatData.BeginArrayItem(strItems);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		static public string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeLoggingRanges ie)
		{
			
			return string.Empty;
		}

		
		static public string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeLoggingRanges ie)
		{
			
			return @"LoggingRanges";
		}

	}
}
