using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.BraneNia
{
/// <summary>
/// The MPH-CHANNEL Report of the TVP protocol.
/// </summary>
[MessageAttribute((IdentityRepository.MessageIdentity)0x9102)]
[ParentMessage((Int32)0xe2, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
[Serializable]
[System.ComponentModel.DisplayName("MPH Channel")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TvpMphChannelReport : TvpMessage
{
	#region Identification
	/// <summary>
	///  Identify the framed data.
	/// </summary>
	protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMphChannelReport)); 
	}
		
	/// <summary>
	///  Creates the Message based on the provided identity and data.
	/// </summary>
	protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
	{
		return new TvpMphChannelReport(identity, data);
	}

	/// <summary>
	///  Prevent default constructor from begin used.
	/// </summary>
	protected TvpMphChannelReport(IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
	{
	}		

	#endregion

	private byte mphIei;

    /// <summary>
    ///  Gets the MPHIei.
	/// </summary>
	public byte MPHIei 
	{
	    get 
		    {
		    return mphIei;
		}

		internal set
		{
		    mphIei = value;
		}

	}
	private byte mphIeiLength;

    /// <summary>
    ///  Gets the MPHIeiLength.
	/// </summary>
	public byte MPHIeiLength 
	{
	    get 
		    {
		    return mphIeiLength;
		}

		internal set
		{
		    mphIeiLength = value;
		}

	}

	private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalEmpty;

    /// <summary>
    ///  Gets the Optionalempty.
    ///  This field is optional.
	/// </summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalempty 
	{
	    get 
		    {
		    return optionalEmpty;
		}

		internal set
		{
		    optionalEmpty = value;
		}
	}

	#region Tag TagIDLE

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TagIDLE
	{
		#region Members

		private IeARFCN_16Bit bcchArfcn;
		private IeBsic_8Bit bsic;
		private IeServiceMode service;
		private IeTvpCellSupport optionalCellSupport;

		#endregion

		#region Tag decoding methods

		/// <summary>
		/// Method to decode current structure field 
		/// IeARFCN_16Bit BCCH_ARFCN
		/// </summary>
		public IeARFCN_16Bit BCCH_ARFCN 
		{
		    get 
			    {
			    return bcchArfcn;
			}

			internal set
			{
			    bcchArfcn = value;
			}
		}
		/// <summary>
		/// Method to decode current structure field 
		/// IeBsic_8Bit BSIC
		/// </summary>
		public IeBsic_8Bit BSIC 
		{
		    get 
			    {
			    return bsic;
			}

			internal set
			{
			    bsic = value;
			}
		}
		/// <summary>
		/// Method to decode current structure field 
		/// IeServiceMode Service
		/// </summary>
		public IeServiceMode Service 
		{
		    get 
			    {
			    return service;
			}

			internal set
			{
			    service = value;
			}
		}
		/// <summary>
		/// Method to decode current structure field 
		/// 1 | IeTvpCellSupport OptionalCellSupport
		/// </summary>
		public IeTvpCellSupport OptionalCellSupport 
		{
		    get 
			    {
			    return optionalCellSupport;
			}

			internal set
			{
			    optionalCellSupport = value;
			}
		}

		#endregion
		#region Mask decoding methods

		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MPHIeiLength) 
		{		
			var ARFCN_16 = new IeARFCN_16Bit(); 
			ARFCN_16.Decode(frame, cursor, context); 
			this.BCCH_ARFCN = ARFCN_16; 
			var Bsic = new IeBsic_8Bit(); 
			Bsic.Decode(frame, cursor, context); 
			this.BSIC = Bsic; 
			var Service = new IeServiceMode();
			Service.Decode(frame, cursor, context);
			this.Service = Service; 
			if ( MPHIeiLength == 0x5 )
			{
				var CellSupp = new IeTvpCellSupport();
				CellSupp.Decode(frame, cursor, context);
				this.OptionalCellSupport = CellSupp;
			}
		}
		#endregion Mask decoding methods

	}
	#endregion

	#region Tag TagCSDEDICATED

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TagCSDEDICATED
	{
		#region Members

		private IeARFCN_16Bit bcchArfcn;
		private IeBsic_8Bit bsic;
		private NORRIRA.Decoder.Messages.L3.IeChannelDescription2 channelDescriptionValue;

        private ReadOnlyCollection<IeARFCN_16Bit> optionalHopDedTchArfcn;

		#endregion

		public TagCSDEDICATED() : base()
		{
		}

		#region Tag decoding methods

		/// <summary>
		/// Method to decode current structure field 
		/// IeARFCN_16Bit BCCH_ARFCN
		/// </summary>
		public IeARFCN_16Bit BCCH_ARFCN 
		{
		    get 
			    {
			    return bcchArfcn;
			}

			internal set
			{
			    bcchArfcn = value;
			}
		}
		/// <summary>
		/// Method to decode current structure field 
		/// IeBsic_8Bit BSIC
		/// </summary>
		public IeBsic_8Bit BSIC 
		{
		    get 
			    {
			    return bsic;
			}

			internal set
			{
			    bsic = value;
			}
		}
		/// <summary>
		/// Method to decode current structure field 
		/// IeChannelDescription2 channelDescription
		/// </summary>
		public NORRIRA.Decoder.Messages.L3.IeChannelDescription2 channelDescription 
		{
		    get 
			    {
			    return channelDescriptionValue;
			}

			internal set
			{
			    channelDescriptionValue = value;
			}
		}
		/// <summary>
		/// Method to decode current structure field 
		/// 1 | IeARFCN_16Bit[0..64] OptionalHOP_DED_TCH_ARFCN
		/// </summary>
		public ReadOnlyCollection<IeARFCN_16Bit> OptionalHOP_DED_TCH_ARFCN 
		{
		    get 
			    {
			    return optionalHopDedTchArfcn;
			}

			internal set
			{
			    optionalHopDedTchArfcn = value;
			}
		}

		#endregion
		#region Mask decoding methods

		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
		{		
			var ARFCN_16 = new IeARFCN_16Bit(); 
			ARFCN_16.Decode(frame, cursor, context); 
			this.BCCH_ARFCN = ARFCN_16; 
			var Bsic = new IeBsic_8Bit(); 
			Bsic.Decode(frame, cursor, context); 
			this.BSIC = Bsic; 
			var ChDesc = new NORRIRA.Decoder.Messages.L3.IeChannelDescription2();
			ChDesc.Decode(frame, cursor, context);
			this.channelDescription = ChDesc; 
			if ( cursor.BitsLeft >= 16 )
			{
				List<IeARFCN_16Bit> ListHOP_DED_TCH_ARFCN = new List<IeARFCN_16Bit>(64);
				for ( Int32 i = 0; i < 64 && cursor.BitsLeft >= 16; ++i) {
					var HOP_DED_TCH_ARFCN = new IeARFCN_16Bit();
					HOP_DED_TCH_ARFCN.Decode(frame, cursor, context);
	                ListHOP_DED_TCH_ARFCN.Add(HOP_DED_TCH_ARFCN);
				}

				ReadOnlyCollection<IeARFCN_16Bit> __HOP_DED_TCH_ARFCNRO = new ReadOnlyCollection<IeARFCN_16Bit>(ListHOP_DED_TCH_ARFCN);
				this.OptionalHOP_DED_TCH_ARFCN = __HOP_DED_TCH_ARFCNRO;
			}
		}

		#endregion Mask decoding methods

	}
	#endregion

	#region Tag TagPACKETIDLETRANSFER

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TagPACKETIDLETRANSFER
	{
		#region Members

		private IeARFCN_16Bit bcchArfcn;
		private IeBsic_8Bit bsic;

        private NORRIRA.Decoder.Messages.L3.IeChannelDescription2 channelDescriptionValue;
        private IeTvpTransferMode transferMode;
		private IeTimeSlotInfoByte timeslotUl;
		private IeTimeSlotInfoByte timeslotDl;



        private ReadOnlyCollection<IeARFCN_16Bit> optionalHopPacketIdlePdchArfcn;

		#endregion

		public TagPACKETIDLETRANSFER() : base()
		{
		}

		#region Tag decoding methods

		/// <summary>
		/// Method to decode current structure field 
		/// IeARFCN_16Bit BCCH_ARFCN
		/// </summary>
		public IeARFCN_16Bit BCCH_ARFCN 
		{
		    get 
			    {
			    return bcchArfcn;
			}

			internal set
			{
			    bcchArfcn = value;
			}
		}

		/// <summary>
		/// Method to decode current structure field 
		/// IeBsic_8Bit BSIC
		/// </summary>
		public IeBsic_8Bit BSIC 
		{
		    get 
			    {
			    return bsic;
			}

			internal set
			{
			    bsic = value;
			}
		}

		/// <summary>
		/// Method to decode current structure field 
		/// IeChannelDescription2 channelDescription
		/// </summary>
		public NORRIRA.Decoder.Messages.L3.IeChannelDescription2 channelDescription 
		{
		    get 
			    {
			    return channelDescriptionValue;
			}

			internal set
			{
			    channelDescriptionValue = value;
			}
		}

		/// <summary>
		/// Method to decode current structure field 
		/// IeTvpTransferMode Transfermode
		/// </summary>
		public IeTvpTransferMode Transfermode 
		{
		    get 
			    {
			    return transferMode;
			}

			internal set
			{
			    transferMode = value;
			}
		}

		/// <summary>
		/// Method to decode current structure field 
		/// IeTimeSlotInfoByte TimeslotUL
		/// </summary>
		public IeTimeSlotInfoByte TimeslotUL 
		{
		    get 
			    {
			    return timeslotUl;
			}

			internal set
			{
			    timeslotUl = value;
			}
		}

		/// <summary>
		/// Method to decode current structure field 
		/// IeTimeSlotInfoByte TimeslotDL
		/// </summary>
		public IeTimeSlotInfoByte TimeslotDL 
		{
		    get 
			    {
			    return timeslotDl;
			}

			internal set
			{
			    timeslotDl = value;
			}
		}
		/// <summary>
		/// Method to decode current structure field 
		/// 1 | IeARFCN_16Bit[0..64] OptionalHOP_PACKET_IDLE_PDCH_ARFCN
		/// </summary>
		public ReadOnlyCollection<IeARFCN_16Bit> OptionalHOP_PACKET_IDLE_PDCH_ARFCN 
		{
		    get 
			    {
			    return optionalHopPacketIdlePdchArfcn;
			}

			internal set
			{
			    optionalHopPacketIdlePdchArfcn = value;
			}
		}

		#endregion
		#region Mask decoding methods

		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
		{		
			var ARFCN_16 = new IeARFCN_16Bit(); 
			ARFCN_16.Decode(frame, cursor, context); 
			this.BCCH_ARFCN = ARFCN_16; 
			var Bsic = new IeBsic_8Bit(); 
			Bsic.Decode(frame, cursor, context); 
			this.BSIC = Bsic; 
			var ChDesc = new NORRIRA.Decoder.Messages.L3.IeChannelDescription2();
			ChDesc.Decode(frame, cursor, context);
			this.channelDescription = ChDesc; 
			var Transf = new IeTvpTransferMode();
			Transf.Decode(frame, cursor, context);
			this.Transfermode = Transf; 
			var TimeslotU = new IeTimeSlotInfoByte();
			TimeslotU.Decode(frame, cursor, context);
			this.TimeslotUL = TimeslotU; 
			var TimeslotD = new IeTimeSlotInfoByte();
			TimeslotD.Decode(frame, cursor, context);
			this.TimeslotDL = TimeslotD; 
			if ( cursor.BitsLeft >= 16 )
			{
				List<IeARFCN_16Bit> ListHOP_PACKET_IDLE_PDCH_ARFCN = new List<IeARFCN_16Bit>(64);
				for ( Int32 i = 0; i < 64 && cursor.BitsLeft >= 16; ++i) {
					var HOP_PACKET_IDLE_PDCH_ARFCN = new IeARFCN_16Bit();
					HOP_PACKET_IDLE_PDCH_ARFCN.Decode(frame, cursor, context);
	                ListHOP_PACKET_IDLE_PDCH_ARFCN.Add(HOP_PACKET_IDLE_PDCH_ARFCN);
				}

				ReadOnlyCollection<IeARFCN_16Bit> __HOP_PACKET_IDLE_PDCH_ARFCNRO = new ReadOnlyCollection<IeARFCN_16Bit>(ListHOP_PACKET_IDLE_PDCH_ARFCN);
				this.OptionalHOP_PACKET_IDLE_PDCH_ARFCN = __HOP_PACKET_IDLE_PDCH_ARFCNRO;
			}
		}

		#endregion Mask decoding methods

	}
	#endregion

	/// <summary>
	/// Tag: MPHchan structure field [0]
	/// </summary>
	public TagIDLE OptionalIDLE 
	{
	    get 
		    {
		    return optionalIdle;
		}

		internal set
		{
		    optionalIdle = value;
		}
	}
	private TagIDLE optionalIdle;

	/// <summary>
	/// Tag: MPHchan structure field [1]
	/// </summary>
	public TagCSDEDICATED OptionalCSDEDICATED 
	{
	    get 
		    {
		    return optionalCsDedicated;
		}

		internal set
		{
		    optionalCsDedicated = value;
		}
	}
	private TagCSDEDICATED optionalCsDedicated;

	/// <summary>
	/// Tag: MPHchan structure field [2]
	/// </summary>
	public TagPACKETIDLETRANSFER OptionalPACKETIDLETRANSFER 
	{
	    get 
		    {
		    return optionalPacketIdleTransfer;
		}

		internal set
		{
		    optionalPacketIdleTransfer = value;
		}
	}
	private TagPACKETIDLETRANSFER optionalPacketIdleTransfer;

	/// <summary>
	/// Tag: MPHchan structure field [5]
	/// </summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalpassive 
	{
	    get 
		    {
		    return optionalPassive;
		}

		internal set
		{
		    optionalPassive = value;
		}
	}
	private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalPassive;

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        base.DecodeMessage(frame, cursor, context);

		MPHIei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		if ( MPHIei < 0x1 || MPHIei > 0x5 )
		{
			context.AddRangeFaultWarning("Unexpected value", MPHIei, "for newMPHIei message", cursor.BitPosition-8, cursor.BitPosition-1); 
		}
		MPHIeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		switch (MPHIei)
		{
		    case 0x01:
            {
				var empty = new IeDummyIE();
				empty.Decode(frame, cursor, context);
				Optionalempty = empty;
			}
			break;

		    case 0x02:
            {
				var idle = new TagIDLE();
				idle.Decode(frame, cursor, context, MPHIeiLength);
				OptionalIDLE = idle;
			}
			break;

		    case 0x03:
            {
				var csDedicated = new TagCSDEDICATED();
				csDedicated.Decode(frame, cursor, context);
				OptionalCSDEDICATED = csDedicated;
			}
			break;

		    case 0x04:
            {
				var packetIdleTransfer = new TagPACKETIDLETRANSFER();
				packetIdleTransfer.Decode(frame, cursor, context);
				OptionalPACKETIDLETRANSFER = packetIdleTransfer;
			}
			break;

		    case 0x05:
            {
				var passive = new IeDummyIE();
				passive.Decode(frame, cursor, context);
				Optionalpassive = passive;
			}
			break;

		} 
	}

}
}
