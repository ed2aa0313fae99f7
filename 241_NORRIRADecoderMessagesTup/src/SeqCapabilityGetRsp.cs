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
	/// Message SEQ_CAPABILITY_GET_RSP.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message((MessageIdentity)41233)]
	[ParentMessage(new byte[]
	{
		16,
		128
	}, typeof(GenericIframe))]
	[DisplayName("SEQ_CAPABILITY_GET_RSP")]
	public partial class SeqCapabilityGetRsp : GenericIframe
	{
		protected SeqCapabilityGetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
		private IeGenericResponseResult responseResult;

		private SeqCapabilityGetRsp.TagVALID optionalValid;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqCapabilityGetRsp));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new SeqCapabilityGetRsp(identity, data);
		}

		public IeGenericResponseResult result
		{
			get
			{
				return this.responseResult;
			}
			internal set
			{
				this.responseResult = value;
			}
		}

		public SeqCapabilityGetRsp.TagVALID OptionalVALID
		{
			get
			{
				return this.optionalValid;
			}
			internal set
			{
				this.optionalValid = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGenericResponseResult value = new IeGenericResponseResult();
			value.Decode(frame, cursor, context);
			this.result = value;
			if (this.result.Result != 0)
			{
				return;
			}
			SeqCapabilityGetRsp.TagVALID value2 = new SeqCapabilityGetRsp.TagVALID();
			value2.Decode(frame, cursor, context);
			this.OptionalVALID = value2;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVALID
		{
			private byte sequenceVersion;

			private byte maxSequenceNumber;

			private ushort maxOperationNumber;

			public byte SequenceVersion
			{
				get
				{
					return this.sequenceVersion;
				}
				internal set
				{
					this.sequenceVersion = value;
				}
			}

			public byte MaxSequenceNumber
			{
				get
				{
					return this.maxSequenceNumber;
				}
				internal set
				{
					this.maxSequenceNumber = value;
				}
			}

			public ushort MaxOperationNumber
			{
				get
				{
					return this.maxOperationNumber;
				}
				internal set
				{
					this.maxOperationNumber = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				byte[] data = (byte[])frame.Data;
				SequenceVersion = DataBitConverter.ToByteBigEndian(data, cursor);
				MaxSequenceNumber = DataBitConverter.ToByteBigEndian(data, cursor);
				MaxOperationNumber = DataBitConverter.ToUInt16BigEndian(data, cursor);
			}

			public TagVALID()
			{
			}
		}
	}
}
