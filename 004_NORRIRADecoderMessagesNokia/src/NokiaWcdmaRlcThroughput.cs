using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[ParentMessage(786433, typeof (NokiaLegacyTraceMessage)), Message(MessageIdentity.NOKIA_WCDMA_RLC_THROUGHPUT), System.ComponentModel.DisplayName("WCDMA RLC Throughput"), MessagePath("Layer 2 Messages;WCDMA"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaWcdmaRlcThroughput : NokiaLegacyTraceMessage
	{
		private ReadOnlyCollection<NokiaWcdmaRlcThroughput.RadioBearerDataElement> m_radioBearerData;
		private NokiaWcdmaRlcThroughput.TagNO_TIMESTAMP m_optionalNoTimestamp;
		private NokiaWcdmaRlcThroughput.TagTIMESTAMP m_optionalTimestamp;

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcThroughput));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaRlcThroughput(identity, data);
		}

		protected NokiaWcdmaRlcThroughput(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public NokiaWcdmaRlcThroughput.TagNO_TIMESTAMP OptionalNO_TIMESTAMP
		{
			get
			{
				return m_optionalNoTimestamp;
			}

			internal set
			{
				m_optionalNoTimestamp = value;
			}
		}

		public NokiaWcdmaRlcThroughput.TagTIMESTAMP OptionalTIMESTAMP
		{
			get
			{
				return m_optionalTimestamp;
			}

			internal set
			{
				m_optionalTimestamp = value;
			}
		}

		public ReadOnlyCollection<NokiaWcdmaRlcThroughput.RadioBearerDataElement> RadioBearerData
		{
			get
			{
				if (m_radioBearerData == null)
				{
					m_radioBearerData = new ReadOnlyCollection<NokiaWcdmaRlcThroughput.RadioBearerDataElement>(new List<NokiaWcdmaRlcThroughput.RadioBearerDataElement>());
				}
				return m_radioBearerData;
			}

			internal set
			{
				m_radioBearerData = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			if (TraceDataLength % 6 != 0)
			{
				NokiaWcdmaRlcThroughput.TagTIMESTAMP _1_TagTIMESTAMP = new NokiaWcdmaRlcThroughput.TagTIMESTAMP();
				_1_TagTIMESTAMP.Decode(frame, cursor, context);
				OptionalTIMESTAMP = _1_TagTIMESTAMP;
			}
			else
			{
				NokiaWcdmaRlcThroughput.TagNO_TIMESTAMP _1_TagNO_TIMESTAMP = new NokiaWcdmaRlcThroughput.TagNO_TIMESTAMP();
				_1_TagNO_TIMESTAMP.Decode(frame, cursor, context);
				OptionalNO_TIMESTAMP = _1_TagNO_TIMESTAMP;
			}
			List<NokiaWcdmaRlcThroughput.RadioBearerDataElement> _2_IListRadioBearerDataElement = new List<NokiaWcdmaRlcThroughput.RadioBearerDataElement>(64);
			for (int index = 0; index < 64 && cursor.BitsLeft >= 48; index++)
			{
				NokiaWcdmaRlcThroughput.RadioBearerDataElement _3_RadioBearerDataElement = new NokiaWcdmaRlcThroughput.RadioBearerDataElement();
				_3_RadioBearerDataElement.Decode(frame, cursor, context);
				_2_IListRadioBearerDataElement.Add(_3_RadioBearerDataElement);
			}
			RadioBearerData = new ReadOnlyCollection<NokiaWcdmaRlcThroughput.RadioBearerDataElement>(_2_IListRadioBearerDataElement);
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNO_TIMESTAMP
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			public TagNO_TIMESTAMP()
			{
			}
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTIMESTAMP
		{
			private uint m_timeStamp;

			public uint TimeStamp
			{
				get
				{
					return m_timeStamp;
				}

				internal set
				{
					m_timeStamp = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				TimeStamp = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			}

			public TagTIMESTAMP()
			{
			}
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RadioBearerDataElement
		{
			private byte m_radioBearerId;
			private byte m_nokiaDirection;
			private uint m_numBits;

			public byte radioBearerId
			{
				get
				{
					return m_radioBearerId;
				}

				internal set
				{
					m_radioBearerId = value;
				}
			}

			public byte NokiaDirection
			{
				get
				{
					return m_nokiaDirection;
				}

				internal set
				{
					m_nokiaDirection = value;
				}
			}

			public uint numBits
			{
				get
				{
					return m_numBits;
				}

				internal set
				{
					m_numBits = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				radioBearerId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				NokiaDirection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				numBits = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			}

			public RadioBearerDataElement()
			{
			}
		}
	}
}
