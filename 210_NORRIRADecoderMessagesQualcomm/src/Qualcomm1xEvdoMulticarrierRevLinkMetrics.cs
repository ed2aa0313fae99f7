namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;
	using System.ComponentModel;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Cdma;

	using global::NORRIRA.IdentityRepository;
	using global::NORRIRA.Decoder.Framework.MessageIdentification; 

	using decoding = global::NORRIRA.Decoder.Messages.Cdma;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[MessageAttribute(MessageIdentity.Qualcomm1xevdomulticarrierrevlinkmetrics)]
	[ParentMessageAttribute(0x129F, typeof(QualcommCdmaLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("EV-DO Multicarrier Reverse Link Metrics")]
	public class Qualcomm1xEvdoMulticarrierRevLinkMetrics : QualcommCdmaLogrecordMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
				MessageIdentificationContext context)
		{
			return (DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMulticarrierRevLinkMetrics)));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoMulticarrierRevLinkMetrics(identity, data);
		}
		
		protected Qualcomm1xEvdoMulticarrierRevLinkMetrics(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		private byte m_version;
		
		public byte Version
		{
			get { return this.m_version; }
			internal set { this.m_version = value; }
		}
		
		private uint m_logSeqNum;
		
		public uint LogSeqNum
		{
			get { return this.m_logSeqNum; }
			internal set { this.m_logSeqNum = value; }
		}
		
		private byte m_carrierCount;
		
		public byte CarrierCount
		{
			get { return this.m_carrierCount; }
			internal set { this.m_carrierCount = value; }
		}
		
		private IeQualcommCarrierID m_carrierID;
		
		public IeQualcommCarrierID CarrierID
		{
			get { return this.m_carrierID; }
			internal set { this.m_carrierID = value; }
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class DataElement
		{
			private IeQualcommReverseLinkMetric m_hiCapPS1;
			
			public IeQualcommReverseLinkMetric HiCapPS1
			{
				get { return this.m_hiCapPS1; }
				internal set { this.m_hiCapPS1 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS2;
			
			public IeQualcommReverseLinkMetric HiCapPS2
			{
				get { return this.m_hiCapPS2; }
				internal set { this.m_hiCapPS2 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS3;
			
			public IeQualcommReverseLinkMetric HiCapPS3
			{
				get { return this.m_hiCapPS3; }
				internal set { this.m_hiCapPS3 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS4;
			
			public IeQualcommReverseLinkMetric HiCapPS4
			{
				get { return this.m_hiCapPS4; }
				internal set { this.m_hiCapPS4 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS5;
			
			public IeQualcommReverseLinkMetric HiCapPS5
			{
				get { return this.m_hiCapPS5; }
				internal set { this.m_hiCapPS5 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS6;
			
			public IeQualcommReverseLinkMetric HiCapPS6
			{
				get { return this.m_hiCapPS6; }
				internal set { this.m_hiCapPS6 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS7;
			
			public IeQualcommReverseLinkMetric HiCapPS7
			{
				get { return this.m_hiCapPS7; }
				internal set { this.m_hiCapPS7 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS8;
			
			public IeQualcommReverseLinkMetric HiCapPS8
			{
				get { return this.m_hiCapPS8; }
				internal set { this.m_hiCapPS8 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS9;
			
			public IeQualcommReverseLinkMetric HiCapPS9
			{
				get { return this.m_hiCapPS9; }
				internal set { this.m_hiCapPS9 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS10;
			
			public IeQualcommReverseLinkMetric HiCapPS10
			{
				get { return this.m_hiCapPS10; }
				internal set { this.m_hiCapPS10 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS11;
			
			public IeQualcommReverseLinkMetric HiCapPS11
			{
				get { return this.m_hiCapPS11; }
				internal set { this.m_hiCapPS11 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_hiCapPS12;
			
			public IeQualcommReverseLinkMetric HiCapPS12
			{
				get { return this.m_hiCapPS12; }
				internal set { this.m_hiCapPS12 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS1;
			
			public IeQualcommReverseLinkMetric LoLatPS1
			{
				get { return this.m_loLatPS1; }
				internal set { this.m_loLatPS1 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS2;
			
			public IeQualcommReverseLinkMetric LoLatPS2
			{
				get { return this.m_loLatPS2; }
				internal set { this.m_loLatPS2 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS3;
			
			public IeQualcommReverseLinkMetric LoLatPS3
			{
				get { return this.m_loLatPS3; }
				internal set { this.m_loLatPS3 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS4;
			
			public IeQualcommReverseLinkMetric LoLatPS4
			{
				get { return this.m_loLatPS4; }
				internal set { this.m_loLatPS4 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS5;
			
			public IeQualcommReverseLinkMetric LoLatPS5
			{
				get { return this.m_loLatPS5; }
				internal set { this.m_loLatPS5 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS6;
			
			public IeQualcommReverseLinkMetric LoLatPS6
			{
				get { return this.m_loLatPS6; }
				internal set { this.m_loLatPS6 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS7;
			
			public IeQualcommReverseLinkMetric LoLatPS7
			{
				get { return this.m_loLatPS7; }
				internal set { this.m_loLatPS7 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS8;
			
			public IeQualcommReverseLinkMetric LoLatPS8
			{
				get { return this.m_loLatPS8; }
				internal set { this.m_loLatPS8 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS9;
			
			public IeQualcommReverseLinkMetric LoLatPS9
			{
				get { return this.m_loLatPS9; }
				internal set { this.m_loLatPS9 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS10;
			
			public IeQualcommReverseLinkMetric LoLatPS10
			{
				get { return this.m_loLatPS10; }
				internal set { this.m_loLatPS10 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS11;
			
			public IeQualcommReverseLinkMetric LoLatPS11
			{
				get { return this.m_loLatPS11; }
				internal set { this.m_loLatPS11 = value; }
			}
			
			private IeQualcommReverseLinkMetric m_loLatPS12;
			
			public IeQualcommReverseLinkMetric LoLatPS12
			{
				get { return this.m_loLatPS12; }
				internal set { this.m_loLatPS12 = value; }
			}
			
			private uint m_unexpectedParqNaks;
			
			public uint Unexpected_PARQ_Naks
			{
				get { return this.m_unexpectedParqNaks; }
				internal set { this.m_unexpectedParqNaks = value; }
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeQualcommReverseLinkMetric hiCapPS1 = new IeQualcommReverseLinkMetric();
				hiCapPS1.Decode(frame, cursor, context);
				this.HiCapPS1 = hiCapPS1;
				IeQualcommReverseLinkMetric hiCapPS2 = new IeQualcommReverseLinkMetric();
				hiCapPS2.Decode(frame, cursor, context);
				this.HiCapPS2 = hiCapPS2;
				IeQualcommReverseLinkMetric hiCapPS3 = new IeQualcommReverseLinkMetric();
				hiCapPS3.Decode(frame, cursor, context);
				this.HiCapPS3 = hiCapPS3;
				IeQualcommReverseLinkMetric hiCapPS4 = new IeQualcommReverseLinkMetric();
				hiCapPS4.Decode(frame, cursor, context);
				this.HiCapPS4 = hiCapPS4;
				IeQualcommReverseLinkMetric hiCapPS5 = new IeQualcommReverseLinkMetric();
				hiCapPS5.Decode(frame, cursor, context);
				this.HiCapPS5 = hiCapPS5;
				IeQualcommReverseLinkMetric hiCapPS6 = new IeQualcommReverseLinkMetric();
				hiCapPS6.Decode(frame, cursor, context);
				this.HiCapPS6 = hiCapPS6;
				IeQualcommReverseLinkMetric hiCapPS7 = new IeQualcommReverseLinkMetric();
				hiCapPS7.Decode(frame, cursor, context);
				this.HiCapPS7 = hiCapPS7;
				IeQualcommReverseLinkMetric hiCapPS8 = new IeQualcommReverseLinkMetric();
				hiCapPS8.Decode(frame, cursor, context);
				this.HiCapPS8 = hiCapPS8;
				IeQualcommReverseLinkMetric hiCapPS9 = new IeQualcommReverseLinkMetric();
				hiCapPS9.Decode(frame, cursor, context);
				this.HiCapPS9 = hiCapPS9;
				IeQualcommReverseLinkMetric hiCapPS10 = new IeQualcommReverseLinkMetric();
				hiCapPS10.Decode(frame, cursor, context);
				this.HiCapPS10 = hiCapPS10;
				IeQualcommReverseLinkMetric hiCapPS11 = new IeQualcommReverseLinkMetric();
				hiCapPS11.Decode(frame, cursor, context);
				this.HiCapPS11 = hiCapPS11;
				IeQualcommReverseLinkMetric hiCapPS12 = new IeQualcommReverseLinkMetric();
				hiCapPS12.Decode(frame, cursor, context);
				this.HiCapPS12 = hiCapPS12;
				IeQualcommReverseLinkMetric loLatPS1 = new IeQualcommReverseLinkMetric();
				loLatPS1.Decode(frame, cursor, context);
				this.LoLatPS1 = loLatPS1;
				IeQualcommReverseLinkMetric loLatPS2 = new IeQualcommReverseLinkMetric();
				loLatPS2.Decode(frame, cursor, context);
				this.LoLatPS2 = loLatPS2;
				IeQualcommReverseLinkMetric loLatPS3 = new IeQualcommReverseLinkMetric();
				loLatPS3.Decode(frame, cursor, context);
				this.LoLatPS3 = loLatPS3;
				IeQualcommReverseLinkMetric loLatPS4 = new IeQualcommReverseLinkMetric();
				loLatPS4.Decode(frame, cursor, context);
				this.LoLatPS4 = loLatPS4;
				IeQualcommReverseLinkMetric loLatPS5 = new IeQualcommReverseLinkMetric();
				loLatPS5.Decode(frame, cursor, context);
				this.LoLatPS5 = loLatPS5;
				IeQualcommReverseLinkMetric loLatPS6 = new IeQualcommReverseLinkMetric();
				loLatPS6.Decode(frame, cursor, context);
				this.LoLatPS6 = loLatPS6;
				IeQualcommReverseLinkMetric loLatPS7 = new IeQualcommReverseLinkMetric();
				loLatPS7.Decode(frame, cursor, context);
				this.LoLatPS7 = loLatPS7;
				IeQualcommReverseLinkMetric loLatPS8 = new IeQualcommReverseLinkMetric();
				loLatPS8.Decode(frame, cursor, context);
				this.LoLatPS8 = loLatPS8;
				IeQualcommReverseLinkMetric loLatPS9 = new IeQualcommReverseLinkMetric();
				loLatPS9.Decode(frame, cursor, context);
				this.LoLatPS9 = loLatPS9;
				IeQualcommReverseLinkMetric loLatPS10 = new IeQualcommReverseLinkMetric();
				loLatPS10.Decode(frame, cursor, context);
				this.LoLatPS10 = loLatPS10;
				IeQualcommReverseLinkMetric loLatPS11 = new IeQualcommReverseLinkMetric();
				loLatPS11.Decode(frame, cursor, context);
				this.LoLatPS11 = loLatPS11;
				IeQualcommReverseLinkMetric loLatPS12 = new IeQualcommReverseLinkMetric();
				loLatPS12.Decode(frame, cursor, context);
				this.LoLatPS12 = loLatPS12;
				this.Unexpected_PARQ_Naks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
		}
		
		private ReadOnlyCollection<DataElement> m_data;
		
		public ReadOnlyCollection<DataElement> Data
		{
			get
			{
				if (this.m_data == null)
				{
					this.m_data = new ReadOnlyCollection<DataElement>(
							new List<DataElement>(0)
					);
				}
				return this.m_data;
			}
			internal set
			{
				this.m_data = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.LogSeqNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.CarrierCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQualcommCarrierID carrierID = new IeQualcommCarrierID();
			carrierID.Decode(frame, cursor, context);
			this.CarrierID = carrierID;
			List<DataElement> data = new List<DataElement>(3);
			for (int i = 0; i < 3; i++)
			{
				DataElement parseDataElement = new DataElement();
				parseDataElement.Decode(frame, cursor, context);
				data.Add(parseDataElement);
			}
			this.Data = new ReadOnlyCollection<DataElement>(data);
		}
	}
}
