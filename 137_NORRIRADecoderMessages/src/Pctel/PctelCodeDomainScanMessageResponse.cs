namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;

	[Serializable]
	[Message(MessageIdentity.PCTEL_CDMA_CODE_DOMAIN_SCAN_RESPONSE)]
	[ParentMessage(new ushort[]{(ushort)523,(ushort)0},typeof(PctelMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Code Domain Scan Message Response")]
	[MessagePath("Mode Reports;PCTEL;CDMA")]
	
	public class PctelCodeDomainScanMessageResponse : PctelMessage
	{		
		/// <summary>
		/// Gets the status.
		/// </summary>
		public ushort Status
		{
			get
			{
				return _Status;
			}
			internal set
			{
				_Status = value;
			}
		}
		/// <summary>
		/// The status.
		/// </summary>
		private ushort _Status;
		/// <summary>
		/// Gets the optional CORRECT.
		/// </summary>
		public TagCORRECT OptionalCORRECT
		{
			get
			{
				return _OptionalCORRECT;
			}
			internal set
			{
				_OptionalCORRECT = value;
			}
		}
		/// <summary>
		/// The optional CORRECT.
		/// </summary>
		private TagCORRECT _OptionalCORRECT;
		
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelCodeDomainScanMessageResponse));
		}
		
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelCodeDomainScanMessageResponse(identity, data);
		}
		
		protected PctelCodeDomainScanMessageResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			//Status
			_Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (Status == 0 || (Status > 127 && Status < 256))
			{
				//OptionalCORRECT
				TagCORRECT correct = new TagCORRECT();
				correct.Decode(frame, cursor, context);
				_OptionalCORRECT = correct;
			}
		}		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCORRECT
		{
			// Fields
			
			/// <summary>
			/// Gets the scan list number.
			/// </summary>
			public ushort ScanListNumber
			{
				get
				{
					return _ScanListNumber;
				}
				internal set
				{
					_ScanListNumber = value;
				}
			}
			/// <summary>
			/// The scan list number.
			/// </summary>
			private ushort _ScanListNumber;
			/// <summary>
			/// Gets the number of code channels.
			/// </summary>
			public ushort NumberOfCodeChannels
			{
				get
				{
					return _NumberOfCodeChannels;
				}
				internal set
				{
					_NumberOfCodeChannels = value;
				}
			}
			/// <summary>
			/// The number of code channels.
			/// </summary>
			private ushort _NumberOfCodeChannels;
			/// <summary>
			/// Gets the numb remaining.
			/// </summary>
			public ushort NumbRemaining
			{
				get
				{
					return _NumbRemaining;
				}
				internal set
				{
					_NumbRemaining = value;
				}
			}
			/// <summary>
			/// The numb remaining.
			/// </summary>
			private ushort _NumbRemaining;
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//ScanListNumber
				_ScanListNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				//NumberOfCodeChannels
				_NumberOfCodeChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				//NumbRemaining
				_NumbRemaining = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
	}
}
