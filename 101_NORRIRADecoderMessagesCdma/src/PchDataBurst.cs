namespace NORRIRA.Decoder.Messages.Cdma {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable(), Message(NORRIRA.IdentityRepository.MessageIdentity.CdmaPchDataBurst), ParentMessage((Byte)9, typeof(Layer3PchMessage)), DisplayName("Data Burst")]
	public class PchDataBurst /*L3SchemaAbstract*/ : Layer3PchMessage {
		private	ReadOnlyCollection<ContentsElement> m_contents = null;
		private	IeConditionalCrc30Bits m_crc = null;

		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchDataBurst));
		}
		protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
			return new PchDataBurst(identity, data);
		}
		protected PchDataBurst(MessageIdentity identity, Frame data) : base(identity, data) {}
		
		public ReadOnlyCollection<ContentsElement> Contents {
			get {
				if(this.m_contents == null) {
					this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return this.m_contents;				
			}
			internal set {
				this.m_contents = value;				
			}
		}
		
		public IeConditionalCrc30Bits CRC {
			get {
				return this.m_crc;				
			}
			internal set {
				this.m_crc = value;				
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try {
				List<ContentsElement> temp = new List<ContentsElement>(1);
				for(int i = 0; (i < 1) && (cursor.BitsLeft >= 24); i += 1) {
					ContentsElement value = new ContentsElement();
					value.Decode(frame, cursor, context);
					temp.Add(value);
				}
				this.Contents = new ReadOnlyCollection<ContentsElement>(temp);
			} finally {
				cursor.PopBitLimit();
			}
			IeConditionalCrc30Bits valueCRC = new IeConditionalCrc30Bits();
			valueCRC.Decode(frame, cursor, context);
			this.CRC = valueCRC;
		}
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement /*L3SchemaAbstract*/ {
			private	IeConditionalCdmaLayer2PagingHeader m_layer2Block = null;
			private	Byte m_msgNumber = default(Byte);
			private	Byte m_burstType = default(Byte);
			private	Byte m_numMsgs = default(Byte);
			private	Byte m_numFields = default(Byte);
			private	IeBURST_CHARi m_burstData = null;

			public IeConditionalCdmaLayer2PagingHeader layer2Block {
				get {
					return this.m_layer2Block;				
				}
				internal set {
					this.m_layer2Block = value;					
				}
			}
			
			public Byte MSG_NUMBER {
				get {
					return this.m_msgNumber;				
				}
				internal set {
					this.m_msgNumber = value;				
				}
			}
			
			public Byte BURST_TYPE {
				get {
					return this.m_burstType;				
				}
				internal set {
					this.m_burstType = value;				
				}
			}
			
			public Byte NUM_MSGS {
				get {
					return this.m_numMsgs;				
				}
				internal set {
					this.m_numMsgs = value;				
				}
			}
			
			public Byte NUM_FIELDS {
				get {
					return this.m_numFields;				
				}
				internal set {
					this.m_numFields = value;					
				}
			}
			
			public IeBURST_CHARi burstData {
				get {
					return this.m_burstData;					
				}
				internal set {
					this.m_burstData = value;	
				}
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {	
				//header
				IeConditionalCdmaLayer2PagingHeader valueHeader = new IeConditionalCdmaLayer2PagingHeader();
				valueHeader.Decode(frame, cursor, context);
				this.layer2Block = valueHeader;
				
				this.MSG_NUMBER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				this.BURST_TYPE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				
				this.NUM_MSGS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				this.NUM_FIELDS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				IeBURST_CHARi burstData = new IeBURST_CHARi();
				burstData.Decode(frame, cursor, context, BURST_TYPE, NUM_FIELDS);
				this.burstData = burstData;
			}
		}
	}
}
