using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{

	[Serializable]
	[DisplayName("Extended Status Response")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.AchExtendedStatusResponse)]
	[ParentMessageAttribute(10, typeof(Layer3AchMessage))]
	public class AchExtendedStatusResponse : Layer3AchMessage
	{
		#region Fields

		private ReadOnlyCollection<ContentsElement> m_contents;
		private IeConditionalCdmaLayer2Header_ACH m_layer2Data;
		private byte m_QUAL_INFO_TYPE;
		private byte m_QUAL_INFO_LEN;
		private IeBAND_CLASS_InformationElement m_BAND_CLASS_InformationElement;
		private byte m_NUM_INFO_RECORDS;
		private IeConditionalCrc30Bits m_CRC;

		#endregion

		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AchExtendedStatusResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AchExtendedStatusResponse(identity, data);
		}

		protected AchExtendedStatusResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
		}

		#endregion

		#region Properties

                public IeConditionalCdmaLayer2Header_ACH layer2Data
		{
			get
			{
				return m_layer2Data;
			}
			internal set
			{
				m_layer2Data = value;
			}
		}

		public byte QUAL_INFO_TYPE
		{
			get
			{
				return m_QUAL_INFO_TYPE;
			}
			internal set
			{
				m_QUAL_INFO_TYPE = value;
			}
		}

		public byte QUAL_INFO_LEN
		{
			get
			{
				return m_QUAL_INFO_LEN;
			}
			internal set
			{
				m_QUAL_INFO_LEN = value;
			}
		}

		public IeBAND_CLASS_InformationElement BAND_CLASS_InformationElement
		{
			get
			{
				return m_BAND_CLASS_InformationElement;
			}
			internal set
			{
				m_BAND_CLASS_InformationElement = value;
			}
		}

		public byte NUM_INFO_RECORDS
		{
			get
			{
				return m_NUM_INFO_RECORDS;
			}
			internal set
			{
				m_NUM_INFO_RECORDS = value;
			}
		}
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
				{
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return m_CRC;
			}
			internal set
			{
				m_CRC = value;
			}
		}

		#endregion

		#region Methods

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);

                 cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try 
            {

                IeConditionalCdmaLayer2Header_ACH m_layer2Data = new IeConditionalCdmaLayer2Header_ACH();
                m_layer2Data.Decode(frame, cursor, context);
			    this.layer2Data = m_layer2Data;

			this.QUAL_INFO_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.QUAL_INFO_LEN = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			IeBAND_CLASS_InformationElement m_BAND_CLASS_InformationElement = new IeBAND_CLASS_InformationElement();
			m_BAND_CLASS_InformationElement.Decode(frame, cursor, context, QUAL_INFO_TYPE, QUAL_INFO_LEN);
			this.BAND_CLASS_InformationElement = m_BAND_CLASS_InformationElement;
			
			this.NUM_INFO_RECORDS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			int _i_list_0_count;
			if (NUM_INFO_RECORDS > 16)
			{
				_i_list_0_count = 16;
			}
			else
			{
				_i_list_0_count = NUM_INFO_RECORDS;
			}
				
			List<ContentsElement> m_contents = new List<ContentsElement>(_i_list_0_count);
			for (int i = 0; (i < 16) && (i < NUM_INFO_RECORDS); i++) {
				ContentsElement _i_list_0_item = new ContentsElement();
				_i_list_0_item.Decode(frame, cursor, context);
				m_contents.Add(_i_list_0_item);
			}
			this.Contents = new ReadOnlyCollection<ContentsElement>(m_contents);

            }

                finally
            {
                cursor.PopBitLimit();
            }

			IeConditionalCrc30Bits m_CRC = new IeConditionalCrc30Bits();
			m_CRC.Decode(frame, cursor, context);
			this.CRC = m_CRC;
		}

		#endregion

		#region Types

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			#region Fields

			private IeRECORD_TYPE_3_7_2_3_2_15_2 m_RECORD_TYPE;
			private byte m_RECORD_LEN;
			private IeInformationRecords m_InformationRecords;

			#endregion

			#region Methods

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeRECORD_TYPE_3_7_2_3_2_15_2 m_RECORD_TYPE = new IeRECORD_TYPE_3_7_2_3_2_15_2();
				m_RECORD_TYPE.Decode(frame, cursor, context);
				this.RECORD_TYPE = m_RECORD_TYPE;
				
				
				this.RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				IeInformationRecords m_InformationRecords = new IeInformationRecords();
				m_InformationRecords.Decode(frame, cursor, context, RECORD_TYPE.RECORD_TYPE, RECORD_LEN);
				this.InformationRecords = m_InformationRecords;
			}

			#endregion

			#region Properties

			public IeRECORD_TYPE_3_7_2_3_2_15_2 RECORD_TYPE
			{
				get
				{
					return m_RECORD_TYPE;
				}
				internal set
				{
					m_RECORD_TYPE = value;
				}
			}
			public byte RECORD_LEN
			{
				get
				{
					return m_RECORD_LEN;
				}
				internal set
				{
					m_RECORD_LEN = value;
				}
			}
			public IeInformationRecords InformationRecords
			{
				get
				{
					return m_InformationRecords;
				}
				internal set
				{
					m_InformationRecords = value;
				}
			}

			#endregion

			}

		#endregion

		}
}
