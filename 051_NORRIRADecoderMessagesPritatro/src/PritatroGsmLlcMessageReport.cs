using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable()]
	[ParentMessage(new ushort[]{3, 1027 }, typeof(PritatroGeneralFormatMessage))]
	[DisplayName("GSM LLC Message Report")]
	[Message((MessageIdentity)33284)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PritatroGsmLlcMessageReport : PritatroGeneralFormatMessage
	{
		private byte _llcDirection;
		private byte _sapi;
		private ushort _trueLengthOfLlcFrame;
		private ushort _truncatedLengthOfLlcData;
		private IeAbstractLlcMessage _msgData;
		private IeStopSyncPattern _stopSyncPattern;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmLlcMessageReport));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroGsmLlcMessageReport(identity, data);
		}
		protected PritatroGsmLlcMessageReport(MessageIdentity identity, Frame data)
			: base(identity, data) { }
		public byte LlcDirection
		{
			get
			{
				return _llcDirection;
			}
			internal set
			{
				_llcDirection = value;
			}
		}
		public byte Sapi
		{
			get
			{
				return _sapi;
			}
			internal set
			{
				_sapi = value;
			}
		}
		public ushort TrueLengthOfLlcFrame
		{
			get
			{
				return _trueLengthOfLlcFrame;
			}
			internal set
			{
				_trueLengthOfLlcFrame = value;
			}
		}
		public ushort TruncatedLengthOfLlcData
		{
			get
			{
				return _truncatedLengthOfLlcData;
			}
			internal set
			{
				_truncatedLengthOfLlcData = value;
			}
		}
		public IeAbstractLlcMessage msgData
		{
			get
			{
				return _msgData;
			}
			internal set
			{
				_msgData = value;
			}
		}
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return _stopSyncPattern;
			}
			internal set
			{
				_stopSyncPattern = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			LlcDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (LlcDirection > 1)
			{
				context.AddRangeFaultWarning("Reserved bit set for LLC direction; LlcDirection = {0}", LlcDirection, "not set", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Sapi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Sapi > 11)
			{
				context.AddRangeFaultWarning("Reserved value for SAPI;SAPI = 0x{0:X2}", Sapi, "not reserved value", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			TrueLengthOfLlcFrame = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (TrueLengthOfLlcFrame > 1527)
			{
				context.AddRangeFaultWarning("Length of the LLC frame is out of bound;TruncatedLengthOfLlcFrame = {0}", TrueLengthOfLlcFrame, "0 - 1527", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			TruncatedLengthOfLlcData = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (TruncatedLengthOfLlcData > 406)
			{
				context.AddRangeFaultWarning("Length of the data in the message is out of bound;TruncatedLengthOfLlcFrame = {0}", TruncatedLengthOfLlcData, "0 - 406", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(8 * TruncatedLengthOfLlcData);
			try
			{
				IeAbstractLlcMessage temp = new IeAbstractLlcMessage();
				temp.Decode(frame, cursor, context);
				msgData = temp;
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeStopSyncPattern temp1 = new IeStopSyncPattern();
			temp1.Decode(frame, cursor, context);
			stopSyncPattern = temp1;
		}
	}
}
