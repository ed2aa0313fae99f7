/*
 * Decodes the address part of a packet uplink ack/nack: a 5-bit uplink TFI, then a one-bit escape
 * flag that selects a normal or an EGPRS non-distribution part. Exactly one of the two optional
 * parts is set, and the other stays null.
 */
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IePacketUplinkAckNack_AddressInformationPart
	{
		public byte UplinkTFI
		{
			get;
			internal set;
		}
		public byte MsgEscFlag
		{
			get;
			internal set;
		}
		public IePacketUplinkAckNack_NonDistributionPart_Normal OptionalnormalNonDistPart
		{
			get;
			internal set;
		}
		public IePacketUplinkAckNack_NonDistributionPart_EGPRS OptionalegprsNonDistPart
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// 5 bits, so the TFI lies in 0..31. It is read before the flag, which follows
			// immediately.
			UplinkTFI =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
			MsgEscFlag =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

			// 0 selects the normal part, and any other value (1 from one bit) selects the EGPRS
			// part. The chosen part continues from the same cursor.
			if (MsgEscFlag == 0)
			{
				IePacketUplinkAckNack_NonDistributionPart_Normal optionalnormalNonDistPart = null;
				optionalnormalNonDistPart = new IePacketUplinkAckNack_NonDistributionPart_Normal();
				optionalnormalNonDistPart.Decode(frame, cursor, context);
				OptionalnormalNonDistPart = optionalnormalNonDistPart;
			}
			else
			{
				IePacketUplinkAckNack_NonDistributionPart_EGPRS optionalegprsNonDistPart = null;
				optionalegprsNonDistPart = new IePacketUplinkAckNack_NonDistributionPart_EGPRS();
				optionalegprsNonDistPart.Decode(frame, cursor, context);
				OptionalegprsNonDistPart = optionalegprsNonDistPart;
			}
		}

	}
	#pragma warning restore
}
