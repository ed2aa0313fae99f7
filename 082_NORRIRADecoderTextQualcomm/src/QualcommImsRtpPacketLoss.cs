using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RTP Packet Loss")]
	[MessageAttribute(MessageIdentity.DM_QUALCOMM_NORRIRA_IMS_RTP_PACKET_LOSS)]
	public static class QualcommImsRtpPacketLoss
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommImsRtpPacketLoss message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Resource.QUALCOMM, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != (MethodInfo)null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField(Resource.FORMAT_NODE_VERSION, message.Version);
				if (message.OptionalVerlteq3 != null)
				{
					formatData.AddField(Resource.FORMAT_NODE_NUMBER_OF_RTP_PACKETS_LOST, message.OptionalVerlteq3.NumberOfRtpPacketsLost);
					formatData.AddField(Resource.FORMAT_NODE_SEQUENCE_NUMBER_OF_LAST_RTP_PACKET, message.OptionalVerlteq3.SeqLastPacket);
					formatData.AddField(Resource.FORMAT_NODE_SYNCHRONOUS_SOURCE_ID_AND_THE_RTP_PACKET, string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_TEXT_VALUE_D, message.OptionalVerlteq3.SSRC));
				}
				if (message.OptionalVer3 != null)
				{
					string empty = string.Empty;
					empty = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, CodecTypeTable.Lookup(message.OptionalVer3.CodecType));
					formatData.AddField(Resource.FORMAT_NODE_CODEC_TYPE, empty);
				}
				if (message.OptionalVer4 != null)
				{
					string empty2 = string.Empty;
					empty2 = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, LossTypeTable.Lookup(message.OptionalVer4.LossType));
					formatData.AddField(Resource.FORMAT_NODE_LOSS_TYPE, empty2);
					formatData.AddField(Resource.FORMAT_NODE_NUMBER_OF_FRAMES_UNABLE_TO_DECODE, message.OptionalVer4.NumberOfFrames);
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Qualcomm.QualcommImsRtpPacketLoss qualcommImsRtpPacketLoss = message as Messages.Qualcomm.QualcommImsRtpPacketLoss;
			if (qualcommImsRtpPacketLoss != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommImsRtpPacketLoss.FormatMessage(qualcommImsRtpPacketLoss, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
