namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;

	/// <summary> The result of decoding a RTCH Service Request. </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage((byte)12, typeof(Layer3RtchMessage))]
	[Message(MessageIdentity.LOG_CDMA_LTE_RTCH_SERV_REQ)]
	[DisplayName("Service Request")]
	public class RtchServiceRequest : Layer3RtchMessage
	{
		#region fields

		private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
		private byte m_servReqSeq;
		private byte m_reqPurpose;
		private TagRECORDS m_optionalRecords;
		private IeConditionalCrc16Bits m_crc;
		#endregion

		#region static methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchServiceRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RtchServiceRequest(identity, data);
		}

		#endregion
		#region constructors

		protected RtchServiceRequest(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		#region accessor properties

		// Layer 2 header
		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get { return m_layer2Block; }
			internal set { m_layer2Block = value; }
		}
		public byte SERV_REQ_SEQ
		{
			get { return m_servReqSeq; }
			internal set { m_servReqSeq = value; }
		}
		public byte REQ_PURPOSE
		{
			get { return m_reqPurpose; }
			internal set { m_reqPurpose = value; }
		}
		public TagRECORDS OptionalRECORDS
		{
			get { return m_optionalRecords; }
			internal set { m_optionalRecords = value; }
		}
		// Layer 2 CRC
		public IeConditionalCrc16Bits CRC
		{
			get { return m_crc; }
			internal set { m_crc = value; }
		}

		#endregion

		#region methods

		/// <summary> Decodes the message from the provided source frame/cursor. </summary>
		/// <param name="frame"> The source data frame containing this message. </param>
		/// <param name="cursor"> Indicates the starting, current and ending offsets for decoding the message. </param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// decode parent element(s)
			base.DecodeMessage(frame, cursor, context);

			// Create a temporary "region" in the frame where the L2 data is assumed to reside.
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

			try
			{
				// Layer 2 headers
				IeConditionalCdmaLayer2RtchHeader tempLayer2Block = new IeConditionalCdmaLayer2RtchHeader();

				tempLayer2Block.Decode(frame, cursor, context);

				this.layer2Block = tempLayer2Block;

                SERV_REQ_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                REQ_PURPOSE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                if(REQ_PURPOSE == 2)
                {
                    TagRECORDS tagRECORDS = new TagRECORDS();
                    tagRECORDS.Decode(frame, cursor, context);
                    OptionalRECORDS = tagRECORDS;
                }
			}
			finally
			{
				// And remove the temporary "region"
				cursor.PopBitLimit();
			}

			// Layer 2 CRC
			IeConditionalCrc16Bits tempCRC = new IeConditionalCrc16Bits();

			tempCRC.Decode(frame, cursor, context);

			this.CRC = tempCRC;
		}

		#endregion
		#region nested types

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRECORDS
		{
			public TagRECORDS() { }
			
			private ReadOnlyCollection<RecordsElement> m_records = null;

			public ReadOnlyCollection<RecordsElement> Records
			{
				get
				{
					if (m_records == null)
					{
						List<RecordsElement> temp = new List<RecordsElement>();
						m_records = new ReadOnlyCollection<RecordsElement>(temp);
					}
					return m_records; 
				}
				internal set { m_records = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// decode the collection

				List<RecordsElement> tempList = new List<RecordsElement>(5);

				for (int i = 0; (i < 5) && (cursor.BitsLeft > 16); ++i)
				{
					RecordsElement tempElement = new RecordsElement();

					tempElement.Decode(frame, cursor, context);

					tempList.Add(tempElement);
				}

				this.Records = new ReadOnlyCollection<RecordsElement>(tempList);
			}

			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class RecordsElement
			{
                private byte m_recordType;
                private byte m_recordLen;
				private IeServiceConfiguration m_serviceConfiguration;

                public byte RECORD_TYPE
                {
                    get { return m_recordType; }
                    internal set { m_recordType = value; }
                }
                public byte RECORD_LEN
                {
                    get { return m_recordLen; }
                    internal set { m_recordLen = value; }
                }
				public IeServiceConfiguration ServiceConfiguration
				{
					get { return m_serviceConfiguration; }
					internal set { m_serviceConfiguration = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
                    RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

					IeServiceConfiguration tempServiceConfiguration = new IeServiceConfiguration();

					tempServiceConfiguration.Decode(frame, cursor, context, RECORD_LEN);

					this.ServiceConfiguration = tempServiceConfiguration;
				}

			}
		}
		

		#endregion
	}
}
