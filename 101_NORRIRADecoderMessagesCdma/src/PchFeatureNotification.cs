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
	[DisplayName("Feature Notification")]
	[ParentMessage((byte)(12), typeof (Layer3PchMessage))]
	[Message((MessageIdentity)(25356))]

	public class PchFeatureNotification : Layer3PchMessage
	{

		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (PchFeatureNotification));
		}


		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchFeatureNotification(identity, data);
		}

		protected PchFeatureNotification(MessageIdentity identity, Frame data) : base(identity, data)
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


		private Byte m_release;


		public Byte RELEASE
		{
			get
			{
				return m_release;
			}
			internal set
			{
				m_release = value;
			}
		}


		private System.Collections.ObjectModel.ReadOnlyCollection<PchFeatureNotification.ContentElement> m_content;


		public System.Collections.ObjectModel.ReadOnlyCollection<PchFeatureNotification.ContentElement> Content
		{
			get
			{
				if (m_content == null)
				{
					m_content = new ReadOnlyCollection<ContentElement>(new System.Collections.Generic.List<ContentElement>());
				}

				return m_content;
			}
			internal set
			{
				m_content = value;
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
				this.RELEASE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				System.Collections.Generic.List<ContentElement> tmpContent = new System.Collections.Generic.List<ContentElement>(1024);
				for (int i = 0; i < 1024 && cursor.BitsLeft >= 16; ++i)
				{
					int itemStart = cursor.BitPosition;
					try
					{
						ContentElement cli0 = new ContentElement();
						cli0.Decode(frame, cursor, context);
						tmpContent.Add(cli0);
					}
					catch (System.InvalidOperationException)
					{
						cursor.BitPosition = itemStart;
						break;
					}
				}

				this.Content = new System.Collections.ObjectModel.ReadOnlyCollection<ContentElement>(tmpContent);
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

		public class ContentElement
		{

			private IeRECORD_TYPE_3_7_5_1 m_recordType;


			public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
			{
				get
				{
					return m_recordType;
				}
				internal set
				{
					m_recordType = value;
				}
			}


			private Byte m_recordLen;


			public Byte RECORD_LEN
			{
				get
				{
					return m_recordLen;
				}
				internal set
				{
					m_recordLen = value;
				}
			}


			private IeInformationRecords_3_7_5 m_informationRecord;


			public IeInformationRecords_3_7_5 InformationRecord
			{
				get
				{
					return m_informationRecord;
				}
				internal set
				{
					m_informationRecord = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeRECORD_TYPE_3_7_5_1 RECORD_TYPE = new IeRECORD_TYPE_3_7_5_1();
				RECORD_TYPE.Decode(frame, cursor, context);
				this.RECORD_TYPE = RECORD_TYPE;
				this.RECORD_LEN = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeInformationRecords_3_7_5 InformationRecord = new IeInformationRecords_3_7_5();
				InformationRecord.Decode(frame, cursor, context, RECORD_TYPE.RECORD_TYPE, RECORD_LEN);
				this.InformationRecord = InformationRecord;
			}
		}

		#endregion

	}

}
