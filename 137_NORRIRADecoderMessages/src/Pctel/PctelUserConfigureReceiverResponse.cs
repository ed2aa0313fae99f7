using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[ParentMessage(new UInt16[]
	{
		53,
		0
	}, typeof(PctelMessage))]
	[Serializable]
	[Message(MessageIdentity.PctelUserConfigureReceiverResponse)]
	[DisplayName("User Configure Receiver Response")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelUserConfigureReceiverResponse : PctelMessage
	{
		private PctelStatus m_status;

		private UInt16 m_length;

		private UInt16 m_elementId;

		private UInt16 m_elementLength;

		private UInt16 m_parameterCode;

		private UInt16 m_lengthOfParameter;

		private IeHexDataString_8bit_Large m_parameterData;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelUserConfigureReceiverResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelUserConfigureReceiverResponse(identity, data);
		}

		protected PctelUserConfigureReceiverResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public PctelStatus Status
		{
			get
			{
				return this.m_status;
			}

			internal set
			{
				this.m_status = value;
			}
		}

		public UInt16 Length
		{
			get
			{
				return this.m_length;
			}

			internal set
			{
				this.m_length = value;
			}
		}

		public UInt16 USER_CONF_RX_RESP_ELEM_ID
		{
			get
			{
				return this.m_elementId;
			}

			internal set
			{
				this.m_elementId = value;
			}
		}

		public UInt16 USER_CONF_RX_RESP_ELEM_LEN
		{
			get
			{
				return this.m_elementLength;
			}

			internal set
			{
				this.m_elementLength = value;
			}
		}

		public UInt16 ParameterCode
		{
			get
			{
				return this.m_parameterCode;
			}

			internal set
			{
				this.m_parameterCode = value;
			}
		}

		public UInt16 LengthOfParameter
		{
			get
			{
				return this.m_lengthOfParameter;
			}

			internal set
			{
				this.m_lengthOfParameter = value;
			}
		}

		public IeHexDataString_8bit_Large parameterData
		{
			get
			{
				return this.m_parameterData;
			}

			internal set
			{
				this.m_parameterData = value;
			}
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			UInt32 num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.Status = (PctelStatus)num;
			cursor.Move(16);
			this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.USER_CONF_RX_RESP_ELEM_ID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.USER_CONF_RX_RESP_ELEM_LEN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ParameterCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.LengthOfParameter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.LengthOfParameter > 256)
			{
				context.AddRangeFaultWarning("LengthOfParameter", this.LengthOfParameter, "[0-256]", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			IeHexDataString_8bit_Large hexData = new IeHexDataString_8bit_Large();
			hexData.Decode(frame, cursor, context, (UInt16)(this.LengthOfParameter));
			this.parameterData = hexData;
		}
	}
}
