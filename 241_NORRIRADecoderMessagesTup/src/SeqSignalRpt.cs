using System;
using NORRIRA.Core;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message SEQ_SIGNAL_RPT.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message((MessageIdentity)41255)]
	[ParentMessage(new byte[]
	{
		16,
		143
	}, typeof(GenericIframe))]
	[DisplayName("SEQ_SIGNAL_RPT")]
	public class SeqSignalRpt : GenericIframe
	{
		private uint timestamp;

		private byte sequenceNumberTup;

		private byte sequenceIndex;

		private byte signalCounter;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqSignalRpt));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new SeqSignalRpt(identity, data);
		}

		protected SeqSignalRpt(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.SequenceNumberTup = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SequenceIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SignalCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public uint Timestamp
		{
			get
			{
				return this.timestamp;
			}
			internal set
			{
				this.timestamp = value;
			}
		}

		public byte SequenceNumberTup
		{
			get
			{
				return this.sequenceNumberTup;
			}
			internal set
			{
				this.sequenceNumberTup = value;
			}
		}

		public byte SequenceIndex
		{
			get
			{
				return this.sequenceIndex;
			}
			internal set
			{
				this.sequenceIndex = value;
			}
		}

		public byte SignalCounter
		{
			get
			{
				return this.signalCounter;
			}
			internal set
			{
				this.signalCounter = value;
			}
		}
	}
}
