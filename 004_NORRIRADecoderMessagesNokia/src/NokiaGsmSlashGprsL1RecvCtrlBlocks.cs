using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Nokia V2, GSM/GPRS L1 RECV CTRL Blocks
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[Message(MessageIdentity.GsmSlashGprsL1RecvCtrlBlocks)]
	[ParentMessage(new Byte[] {2, 14, 0}, typeof(NokiaV3Message))]
	[DisplayName("GSM/GPRS L1 RECV CTRL Blocks")]
	public class NokiaGsmSlashGprsL1RecvCtrlBlocks : NokiaV3Message
	{
		private Byte _blockType;
		private Byte _errorsDetected;
		private Byte _subChannelNumber;
		private IeArfcnLittleEndianBeforeVersion34 _carrier;
		private IeSetDirectionContext _setDirection;
		private TagBCCH _optionalBCCH;
		private TagCCCH _optionalCCCH;
		private TagSACCH _optionalSACCH;
		private TagFACCH _optionalFACCH;
		private TagSDCCH _optionalSDCCH;
		private TagCBCH _optionalCBCH;
		private TagPDTCH _optionalPDTCH;
		private TagPTTCH _optionalPTTCH;
		private TagPBCCH _optionalPBCCH;
		private TagPCCCH _optionalPCCCH;
		private TagPRACH_8BIT _optionalPRACH_8BIT;
		private TagPRACH_11BIT _optionalPRACH_11BIT;
		private IeHexString_8bit _blockArray;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmSlashGprsL1RecvCtrlBlocks));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmSlashGprsL1RecvCtrlBlocks(identity, data);
		}
		protected NokiaGsmSlashGprsL1RecvCtrlBlocks(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		
		/// <summary>
		/// Block Type
		/// </summary>
		public Byte Block_type
		{
			get{return this._blockType;}
			
			internal set{this._blockType = value;}
		}
		
		
		/// <summary>
		/// Errors Detected
		/// </summary>
		public Byte errorsDetected
		{
			get{return this._errorsDetected;}
			
			internal set{this._errorsDetected = value;}
		}
		
		
		/// <summary>
		/// Subchannel Number
		/// </summary>
		public Byte subChannelNumber
		{
			get{return this._subChannelNumber;}
			
			internal set{this._subChannelNumber = value;}
		}
		
		
		/// <summary>
		/// Carrier
		/// </summary>
		public IeArfcnLittleEndianBeforeVersion34 Carrier
		{
			get{return this._carrier;}
			
			internal set{this._carrier = value;}
		}
		
		
		/// <summary>
		/// Set Direction
		/// </summary>
		public IeSetDirectionContext setDirection
		{
			get{return this._setDirection;}
			
			internal set{this._setDirection = value;}
		}
		
		
		/// <summary>
		/// Optional BCCH
		/// </summary>
		public TagBCCH OptionalBCCH
		{
			get{return this._optionalBCCH;}
			
			internal set{this._optionalBCCH = value;}
		}
		
		
		/// <summary>
		/// Optional CCCH
		/// </summary>
		public TagCCCH OptionalCCCH
		{
			get{return this._optionalCCCH;}
			
			internal set{this._optionalCCCH = value;}
		}
		
		
		/// <summary>
		/// Optional SACCH
		/// </summary>
		public TagSACCH OptionalSACCH
		{
			get{return this._optionalSACCH;}
			
			internal set{this._optionalSACCH = value;}
		}
		
		
		/// <summary>
		/// Optional FACCH
		/// </summary>
		public TagFACCH OptionalFACCH
		{
			get{return this._optionalFACCH;}
			
			internal set{this._optionalFACCH = value;}
		}
		
		
		/// <summary>
		/// Optional SDCCH
		/// </summary>
		public TagSDCCH OptionalSDCCH
		{
			get{return this._optionalSDCCH;}
			
			internal set{this._optionalSDCCH = value;}
		}
		
		
		/// <summary>
		/// Optional CBCH
		/// </summary>
		public TagCBCH OptionalCBCH
		{
			get{return this._optionalCBCH;}
			
			internal set{this._optionalCBCH = value;}
		}
		
		
		/// <summary>
		/// Optional PDTCH
		/// </summary>
		public TagPDTCH OptionalPDTCH
		{
			get{return this._optionalPDTCH;}
			
			internal set{this._optionalPDTCH = value;}
		}
		
		
		/// <summary>
		/// Optional PTTCH
		/// </summary>
		public TagPTTCH OptionalPTTCH
		{
			get{return this._optionalPTTCH;}
			
			internal set{this._optionalPTTCH = value;}
		}
		
		
		/// <summary>
		/// Optional PBCCH
		/// </summary>
		public TagPBCCH OptionalPBCCH
		{
			get{return this._optionalPBCCH;}
			
			internal set{this._optionalPBCCH = value;}
		}
		
		
		/// <summary>
		/// Optional PCCCH
		/// </summary>
		public TagPCCCH OptionalPCCCH
		{
			get{return this._optionalPCCCH;}
			
			internal set{this._optionalPCCCH = value;}
		}
		
		
		/// <summary>
		/// Optional PRACH
		/// </summary>
		public TagPRACH_8BIT OptionalPRACH_8BIT
		{
			get{return this._optionalPRACH_8BIT;}
			
			internal set{this._optionalPRACH_8BIT = value;}
		}
		
		
		/// <summary>
		/// Optional PRACH 11bit
		/// </summary>
		public TagPRACH_11BIT OptionalPRACH_11BIT
		{
			get{return this._optionalPRACH_11BIT;}
			
			internal set{this._optionalPRACH_11BIT = value;}
		}
		
		
		/// <summary>
		/// Array of Block Message Data. The length of array is dependent
		///   on the bit length of the message
		/// </summary>
		public IeHexString_8bit BlockArray
		{
			get{return this._blockArray;}
			
			internal set{this._blockArray = value;}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

		/* Block Type  */
			Block_type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		/* Errors Detected  */
			errorsDetected = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

		/* Subchannel Number  */
			subChannelNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

		/* Reserved bit  */
			cursor.Move(4);

		/* Carrier  */
			IeArfcnLittleEndianBeforeVersion34 carrier = new IeArfcnLittleEndianBeforeVersion34();
			carrier.Decode(frame, cursor, context, ProtocolVersion);
			Carrier = carrier;

		/* Set Direction  */
			IeSetDirectionContext setDirection = new IeSetDirectionContext();
			setDirection.Decode(frame, cursor, context, 0);
			this.setDirection = setDirection;

		/* Data length calculation  */
			cursor.PushBitLimit(184);
			try
			{
				if (Block_type == 0)
				{
					TagBCCH OptionalBCCH = new TagBCCH();
					OptionalBCCH.Decode(frame, cursor, context);
					this.OptionalBCCH = OptionalBCCH;
				}

				if (Block_type == 1)
				{
					TagCCCH OptionalCCCH = new TagCCCH();
					OptionalCCCH.Decode(frame, cursor, context);
					this.OptionalCCCH = OptionalCCCH;
				}

				if (Block_type == 2)
				{
					TagSACCH OptionalSACCH = new TagSACCH();
					OptionalSACCH.Decode(frame, cursor, context);
					this.OptionalSACCH = OptionalSACCH;
				}

				if (Block_type == 3)
				{
					TagFACCH OptionalFACCH = new TagFACCH();
					OptionalFACCH.Decode(frame, cursor, context);
					this.OptionalFACCH = OptionalFACCH;
				}

				if (Block_type == 4)
				{
					TagSDCCH OptionalSDCCH = new TagSDCCH();
					OptionalSDCCH.Decode(frame, cursor, context);
					this.OptionalSDCCH = OptionalSDCCH;
				}

				if (Block_type == 5)
				{
					TagCBCH OptionalCBCH = new TagCBCH();
					OptionalCBCH.Decode(frame, cursor, context);
					this.OptionalCBCH = OptionalCBCH;
				}

				if (Block_type == 6)
				{
					TagPDTCH OptionalPDTCH = new TagPDTCH();
					OptionalPDTCH.Decode(frame, cursor, context);
					this.OptionalPDTCH = OptionalPDTCH;
				}

				if (Block_type == 7)
				{
					TagPTTCH OptionalPTTCH = new TagPTTCH();
					OptionalPTTCH.Decode(frame, cursor, context);
					this.OptionalPTTCH = OptionalPTTCH;
				}

				if (Block_type == 8)
				{
					TagPBCCH OptionalPBCCH = new TagPBCCH();
					OptionalPBCCH.Decode(frame, cursor, context);
					this.OptionalPBCCH = OptionalPBCCH;
				}

				if (Block_type == 9)
				{
					TagPCCCH OptionalPCCCH = new TagPCCCH();
					OptionalPCCCH.Decode(frame, cursor, context);
					this.OptionalPCCCH = OptionalPCCCH;
				}

				if (Block_type == 10)
				{
					TagPRACH_8BIT OptionalPRACH_8BIT = new TagPRACH_8BIT();
					OptionalPRACH_8BIT.Decode(frame, cursor, context);
					this.OptionalPRACH_8BIT = OptionalPRACH_8BIT;
				}

				if (Block_type == 11)
				{
					TagPRACH_11BIT OptionalPRACH_11BIT = new TagPRACH_11BIT();
					OptionalPRACH_11BIT.Decode(frame, cursor, context);
					this.OptionalPRACH_11BIT = OptionalPRACH_11BIT;
				}

				IeHexString_8bit blockArray = new IeHexString_8bit();
				blockArray.Decode(frame, cursor, context, (cursor.BitsLeft/8));
				this.BlockArray = blockArray;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		/// <summary>
		/// TagBCCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagBCCH
		{
			private IeLayer2Header_BCCH _bcchHeader;
			
			public IeLayer2Header_BCCH bcchHeader
			{
				
				
				get{return this._bcchHeader;}
				
				internal set{this._bcchHeader = value;}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			
			
			/* Layer 2 Header  */
				IeLayer2Header_BCCH bcchHeader = new IeLayer2Header_BCCH();
				bcchHeader.Decode(frame, cursor, context);
				this.bcchHeader = bcchHeader;
				
			}
		}
		
		
		/// <summary>
		/// TagCCCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagCCCH
		{
			private IeLayer2Header_CCCH _ccchHeader;
			
			public IeLayer2Header_CCCH ccchHeader
			{
				
				
				get{return this._ccchHeader;}
				
				internal set{this._ccchHeader = value;}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			
			
			/* Layer 2 Header  */
				IeLayer2Header_CCCH ccchHeader = new IeLayer2Header_CCCH();
				ccchHeader.Decode(frame, cursor, context);
				this.ccchHeader = ccchHeader;
				
			}
		}
		
		
		/// <summary>
		/// TagSACCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagSACCH
		{
			private IeLayer2Header_SACCH _sacchHeader;
			
			public IeLayer2Header_SACCH sacchHeader
			{
				
				
				get{return this._sacchHeader;}
				
				internal set{this._sacchHeader = value;}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			
			
			/* Layer 2 Header  */
				IeLayer2Header_SACCH sacchHeader = new IeLayer2Header_SACCH();
				sacchHeader.Decode(frame, cursor, context);
				this.sacchHeader = sacchHeader;
				
			}
		}
		
		/// <summary>
		/// TagFACCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagFACCH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			
			}
		}
		
		/// <summary>
		/// TagSDCCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagSDCCH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// TagCBCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagCBCH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// TagPDTCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagPDTCH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// TagPTTCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagPTTCH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// TagPBCCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagPBCCH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// TagPCCCH, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagPCCCH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// TagPRACH_8BIT, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagPRACH_8BIT
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		
		/// <summary>
		/// TagPRACH_11BIT, 
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagPRACH_11BIT
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
