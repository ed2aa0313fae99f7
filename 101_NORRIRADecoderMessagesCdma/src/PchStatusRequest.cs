using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Status Request")]
	[ParentMessage((byte)(15), typeof (Layer3PchMessage))]
	[Message((MessageIdentity)(25359))]

	public class PchStatusRequest : Layer3PchMessage
	{

		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (PchStatusRequest));
		}


		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchStatusRequest(identity, data);
		}

		protected PchStatusRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}


		private IeConditionalCdmaLayer2PagingHeader m_layer2Block;


		public IeConditionalCdmaLayer2PagingHeader layer2Block
		{
			get
			{
				return m_layer2Block;
			}
			internal set
			{
				m_layer2Block = value;
			}
		}


		private Byte m_reserved;


		public Byte RESERVED
		{
			get
			{
				return m_reserved;
			}
			internal set
			{
				m_reserved = value;
			}
		}


		private Byte m_qualInfoType;


		public Byte QUAL_INFO_TYPE
		{
			get
			{
				return m_qualInfoType;
			}
			internal set
			{
				m_qualInfoType = value;
			}
		}


		private Byte m_qualInfoLen;


		public Byte QUAL_INFO_LEN
		{
			get
			{
				return m_qualInfoLen;
			}
			internal set
			{
				m_qualInfoLen = value;
			}
		}


		private PchStatusRequest.TagINCL_BAND_CLASS_DATA m_optionalInclBandClassData;


		public PchStatusRequest.TagINCL_BAND_CLASS_DATA OptionalINCL_BAND_CLASS_DATA
		{
			get
			{
				return m_optionalInclBandClassData;
			}
			internal set
			{
				m_optionalInclBandClassData = value;
			}
		}


		private PchStatusRequest.TagINCL_BAND_CLASS_DATA2 m_optionalInclBandClassData2;


		public PchStatusRequest.TagINCL_BAND_CLASS_DATA2 OptionalINCL_BAND_CLASS_DATA2
		{
			get
			{
				return m_optionalInclBandClassData2;
			}
			internal set
			{
				m_optionalInclBandClassData2 = value;
			}
		}


		private Byte m_numFields;


		public Byte NUM_FIELDS
		{
			get
			{
				return m_numFields;
			}
			internal set
			{
				m_numFields = value;
			}
		}


		private System.Collections.ObjectModel.ReadOnlyCollection<IeRECORD_TYPE_3_7_2_3_2_15_2> m_rECORD_TYPE_ARRAY;


		public System.Collections.ObjectModel.ReadOnlyCollection<IeRECORD_TYPE_3_7_2_3_2_15_2> RECORD_TYPE_ARRAY
		{
			get
			{
				if (m_rECORD_TYPE_ARRAY == null)
				{
					m_rECORD_TYPE_ARRAY = new ReadOnlyCollection<IeRECORD_TYPE_3_7_2_3_2_15_2>(new System.Collections.Generic.List<IeRECORD_TYPE_3_7_2_3_2_15_2>());
				}

				return m_rECORD_TYPE_ARRAY;
			}
			internal set
			{
				m_rECORD_TYPE_ARRAY = value;
			}
		}


		private IeConditionalCrc30Bits m_crc;


		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return m_crc;
			}
			internal set
			{
				m_crc = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				IeConditionalCdmaLayer2PagingHeader layer2Block = new IeConditionalCdmaLayer2PagingHeader();
				layer2Block.Decode(frame, cursor, context);
				this.layer2Block = layer2Block;
				this.RESERVED = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.QUAL_INFO_TYPE = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.QUAL_INFO_LEN = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				cursor.PushBitLimit(QUAL_INFO_LEN * 8);
				try
				{
					if (QUAL_INFO_TYPE == 1)
					{
						TagINCL_BAND_CLASS_DATA OptionalINCL_BAND_CLASS_DATA = new TagINCL_BAND_CLASS_DATA();
						OptionalINCL_BAND_CLASS_DATA.Decode(frame, cursor, context);
						this.OptionalINCL_BAND_CLASS_DATA = OptionalINCL_BAND_CLASS_DATA;
					}
					if (QUAL_INFO_TYPE == 2)
					{
						TagINCL_BAND_CLASS_DATA2 OptionalINCL_BAND_CLASS_DATA2 = new TagINCL_BAND_CLASS_DATA2();
						OptionalINCL_BAND_CLASS_DATA2.Decode(frame, cursor, context);
						this.OptionalINCL_BAND_CLASS_DATA2 = OptionalINCL_BAND_CLASS_DATA2;
					}
				}
				finally
				{
					cursor.PopBitLimit();
				}
				this.NUM_FIELDS = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				int rECORD_TYPE_ARRAYCapacity;
				if (NUM_FIELDS > (long)(16))
				{
					rECORD_TYPE_ARRAYCapacity = (int)(16);
				}
				else
				{
					rECORD_TYPE_ARRAYCapacity = (int)(NUM_FIELDS);
				}
				System.Collections.Generic.List<IeRECORD_TYPE_3_7_2_3_2_15_2> tmpRECORD_TYPE_ARRAY = new System.Collections.Generic.List<IeRECORD_TYPE_3_7_2_3_2_15_2>(rECORD_TYPE_ARRAYCapacity);
				for (int i = 0; i < 16 && i < (int)(NUM_FIELDS); ++i)
				{
					IeRECORD_TYPE_3_7_2_3_2_15_2 cli0 = new IeRECORD_TYPE_3_7_2_3_2_15_2();
					cli0.Decode(frame, cursor, context);
					tmpRECORD_TYPE_ARRAY.Add(cli0);
				}
				this.RECORD_TYPE_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeRECORD_TYPE_3_7_2_3_2_15_2>(tmpRECORD_TYPE_ARRAY);
			}
			finally
			{
				cursor.PopBitLimit();
			}

			IeConditionalCrc30Bits CRC = new IeConditionalCrc30Bits();
			CRC.Decode(frame, cursor, context);
			this.CRC = CRC;
		}

		#region Submessages

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]

		public class TagINCL_BAND_CLASS_DATA
		{

			private Byte m_bandClass;


			public Byte BAND_CLASS
			{
				get
				{
					return m_bandClass;
				}
				internal set
				{
					m_bandClass = value;
				}
			}


			private Byte m_reserved;


			public Byte RESERVED
			{
				get
				{
					return m_reserved;
				}
				internal set
				{
					m_reserved = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.BAND_CLASS = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.RESERVED = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]

		public class TagINCL_BAND_CLASS_DATA2
		{

			private Byte m_bandClass;


			public Byte BAND_CLASS
			{
				get
				{
					return m_bandClass;
				}
				internal set
				{
					m_bandClass = value;
				}
			}


			private Byte m_opMode;


			public Byte OP_MODE
			{
				get
				{
					return m_opMode;
				}
				internal set
				{
					m_opMode = value;
				}
			}


			private Byte m_reserved;


			public Byte RESERVED
			{
				get
				{
					return m_reserved;
				}
				internal set
				{
					m_reserved = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.BAND_CLASS = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.OP_MODE = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.RESERVED = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}

		#endregion

	}

}
