using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>**Automatically Generated Message Class**</summary>
	///
	/// <remarks>
	///		The base message class FtchAnalogHandoffDirection.
	///		This message class can be sub-classed directly only be another generic message which in turn 
	///		must use the MessageAttribute to specify the message identity (e.g. 0x8080).
	/// </remarks>
	///
	[ParentMessageAttribute((byte)6, typeof(Layer3FtchMessage))]
	[MessageAttribute(MessageIdentity.FtchAnalogHandoffDirection)]
	[DisplayName(@"Analog Handoff Direction")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FtchAnalogHandoffDirection
		: Layer3FtchMessage
	{
		//-------------------------------------------------------------

		#region " Class data members "

		private IeConditionalCdmaLayer2Header_FTCH layer2Block_;
		private byte USE_TIME_;
		private IeACTION_TIME ACTION_TIME_;
		private ushort SID_;
		private byte VMAC_;
		private ushort ANALOG_CHAN_;
		private byte SCC_;
		private byte MEM_;
		private byte AN_CHAN_TYPE_;
		private byte DSCC_MSB_;
		private byte BAND_CLASS_;
		private TagRevA OptionalRevA_;
		private IeConditionalCrc16Bits CRC_;
		#endregion
		
		//-------------------------------------------------------------

		#region " Class methods "

		/// <exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchAnalogHandoffDirection));
		}
		
		//--------------------------
		
		/// <exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FtchAnalogHandoffDirection(identity, data);
		}

		#endregion
		
		//-------------------------------------------------------------

		#region " Construction "

		/// <exclude/>
		protected FtchAnalogHandoffDirection(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		#endregion
		//-------------------------------------------------------------

		#region " public properties "

		/// <summary> Information Element layer2Block, 8 bits. </summary>
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get { return layer2Block_; }
			internal set { layer2Block_ = value; }
		}
		/// <summary> Information Element USE_TIME, 1 bit. </summary>
		public byte USE_TIME
		{
			get { return USE_TIME_; }
			internal set { USE_TIME_ = value; }
		}
		/// <summary> Information Element ACTION_TIME, 9 bits. </summary>
		public IeACTION_TIME ACTION_TIME
		{
			get { return ACTION_TIME_; }
			internal set { ACTION_TIME_ = value; }
		}
		/// <summary> Information Element SID, 15 bits. </summary>
		public ushort SID
		{
			get { return SID_; }
			internal set { SID_ = value; }
		}
		/// <summary> Information Element VMAC, 3 bits. </summary>
		public byte VMAC
		{
			get { return VMAC_; }
			internal set { VMAC_ = value; }
		}
		/// <summary> Information Element ANALOG_CHAN, 11 bits. </summary>
		public ushort ANALOG_CHAN
		{
			get { return ANALOG_CHAN_; }
			internal set { ANALOG_CHAN_ = value; }
		}
		/// <summary> Information Element SCC, 2 bits. </summary>
		public byte SCC
		{
			get { return SCC_; }
			internal set { SCC_ = value; }
		}
		/// <summary> Information Element MEM, 1 bit. </summary>
		public byte MEM
		{
			get { return MEM_; }
			internal set { MEM_ = value; }
		}
		/// <summary> Information Element AN_CHAN_TYPE, 2 bits. </summary>
		public byte AN_CHAN_TYPE
		{
			get { return AN_CHAN_TYPE_; }
			internal set { AN_CHAN_TYPE_ = value; }
		}
		/// <summary> Information Element DSCC_MSB, 1 bit. </summary>
		public byte DSCC_MSB
		{
			get { return DSCC_MSB_; }
			internal set { DSCC_MSB_ = value; }
		}
		/// <summary> Information Element BAND_CLASS, 5 bits. </summary>
		public byte BAND_CLASS
		{
			get { return BAND_CLASS_; }
			internal set { BAND_CLASS_ = value; }
		}
		/// <summary> Information Element TagRevA, 12 bits. </summary>
		public TagRevA OptionalRevA
		{
			get { return OptionalRevA_; }
			internal set { OptionalRevA_ = value; }
		}
		/// <summary> Information Element CRC, 16 bits. </summary>
		public IeConditionalCrc16Bits CRC
		{
			get { return CRC_; }
			internal set { CRC_ = value; }
		}
		#endregion
		
		/// <exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		
			//-------------------------------------------------------------
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			
			try
			{
				IeConditionalCdmaLayer2Header_FTCH layer2Block_ = new IeConditionalCdmaLayer2Header_FTCH();
				layer2Block_.Decode(frame, cursor, context);
				layer2Block = layer2Block_;
				USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				IeACTION_TIME ACTION_TIME_ = new IeACTION_TIME();
				ACTION_TIME_.Decode(frame, cursor, context);
				ACTION_TIME = ACTION_TIME_;
				SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
				VMAC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				ANALOG_CHAN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
				SCC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				MEM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				AN_CHAN_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				DSCC_MSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				if ((cursor.BitsLeft >= 1) && context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, (byte)CdmaProtocolRevision.ProtocolRevisionUnknown) >= (byte)CdmaProtocolRevision.IS2000ARev0)
				{
					TagRevA OptionalRevA_ = new TagRevA();
					OptionalRevA_.Decode(frame, cursor, context);
					OptionalRevA = OptionalRevA_;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			
			IeConditionalCrc16Bits CRC_ = new IeConditionalCrc16Bits();
			CRC_.Decode(frame, cursor, context);
			CRC = CRC_;
			//-------------------------------------------------------------
		}

		#region " Simple Components "

		/// <remarks> Not applicable. This component is a composite of IEs only. </remarks>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRevA
		{
			private byte CON_REF_INCL_;
			private TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL_;
			/// <summary> Information Element CON_REF_INCL, 1 bit. </summary>
			public byte CON_REF_INCL
			{
				get { return CON_REF_INCL_; }
				internal set { CON_REF_INCL_ = value; }
			}
			/// <summary> Information Element TagINCL_CON_REF_INCL, 8 bits. </summary>
			public TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL
			{
				get { return OptionalINCL_CON_REF_INCL_; }
				internal set { OptionalINCL_CON_REF_INCL_ = value; }
			}
			/// <exclude/>
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				CON_REF_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (CON_REF_INCL == 1)
				{
					TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL_ = new TagINCL_CON_REF_INCL();
					OptionalINCL_CON_REF_INCL_.Decode(frame, cursor, context);
					OptionalINCL_CON_REF_INCL = OptionalINCL_CON_REF_INCL_;
				}
			}
			
			//--------------------------------------
			#region " Simple Components "
			
			/// <remarks> Not applicable. This component is a composite of IEs only. </remarks>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_CON_REF_INCL
			{
				private byte CON_REF_;
				/// <summary> Information Element CON_REF, 8 bits. </summary>
				public byte CON_REF
				{
					get { return CON_REF_; }
					internal set { CON_REF_ = value; }
				}
				/// <exclude/>
				public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
			
			#endregion
			
		}
		#endregion
		
		//-------------------------------------------------------------
	}
}
