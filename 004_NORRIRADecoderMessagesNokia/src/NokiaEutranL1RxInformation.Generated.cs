namespace NORRIRA.Decoder.Messages.Nokia
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable]

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage(new byte[] { 8, 0, 0 }, typeof(NokiaV3Message))]
[Message(MessageIdentity.NokiaEutranL1RxInformationV3)]
[DisplayName("EUTRAN L1 Rx Information")]
public class NokiaEutranL1RxInformation : NokiaV3Message
{
	#region Generated protected Constructors and Create method

	[Obfuscation(Exclude=true)]
	protected static Message
	IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaEutranL1RxInformation));
	}

	/// <summary>
	/// This version should not be used for creating messages not defined in the C#, use SpecBuilder.Create() instead.
	/// </summary>
	[Obfuscation(Exclude=true)]
	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new NORRIRA.Decoder.Messages.Nokia.NokiaEutranL1RxInformation(identity, data);
	}

	protected NokiaEutranL1RxInformation(MessageIdentity identity, Frame data) : base(identity, data)
	{
	}
	#endregion

	#region Generated Properties

	#region FrameNumber

	#region FrameNumber Declarations

	[CLSCompliant(false)]
	private UInt16 ud;

	#endregion
	[CLSCompliant(false)]
	public UInt16 FrameNumber
	{
		get { return this.ud; }
		internal set { this.ud = value; }
	}


	
	#endregion

	#region SubFrameNumber

	#region SubFrameNumber Declarations

	private Byte ue;

	#endregion
	[DisplayName("SubFrame Number")]
	public Byte SubFrameNumber
	{
		get { return this.ue; }
		internal set {  this.ue = value;}
	}
	
	#endregion

	#region TransmissionMode

	#region TransmissionMode Declarations

	private TransmissionMode uf;

	#endregion
	[DisplayName("Transmission Mode")]
	public TransmissionMode TransmissionMode
	{
		get { return this.uf; }
		internal set {  this.uf = value;}
	}
	
	#endregion

	#region PhysicalCellId

	#region PhysicalCellId Declarations

	[CLSCompliant(false)]
	private UInt16 ug;

	#endregion
	[DisplayName("Physical Cell ID")]
	[CLSCompliant(false)]
	public UInt16 PhysicalCellId
	{
		get { return this.ug; }
		internal set { this.ug = value; }
	}


	
	#endregion

	#region CyclicPrefix

	#region CyclicPrefix Declarations

	private CyclicPrefix uh;

	#endregion
	[DisplayName("Cyclic Prefix")]
	public CyclicPrefix CyclicPrefix
	{
		get { return this.uh; }
		internal set { this.uh = value; }
	}


	
	#endregion

	#region BandWidth

	#region BandWidth Declarations

	private BandWidth ui;

	#endregion
	[DisplayName("Band Width")]
	public BandWidth BandWidth
	{
		get { return this.ui; }
		internal set {  this.ui = value;}
	}
	
	#endregion

	#region Earfcn

	#region Earfcn Declarations

	[CLSCompliant(false)]
	private UInt32 uj;

	#endregion
	[DisplayName("EARFCN")]
	[CLSCompliant(false)]
	public UInt32 Earfcn
	{
		get { return this.uj; }
		internal set { this.uj = value; }
	}


	
	#endregion

	#region FrameStructure

	#region FrameStructure Declarations

	private FrameStructure uk;

	#endregion
	[DisplayName("Frame Structure")]
	public FrameStructure FrameStructure
	{
		get { return this.uk; }
		internal set {  this.uk = value;}
	}
	
	#endregion

	#region PbchPresent

	#region PbchPresent Declarations

	private Byte ul;

	#endregion
	[DisplayName("PBCH Present")]
	public Byte PbchPresent
	{
		get { return this.ul; }
		internal set {  this.ul = value;}
	}
	
	#endregion

	#region PcfichPresent

	#region PcfichPresent Declarations

	private Byte um;

	#endregion
	[DisplayName("PCFICH Present")]
	public Byte PcfichPresent
	{
		get { return this.um; }
		internal set {  this.um = value;}
	}
	
	#endregion

	#region PhichPresent

	#region PhichPresent Declarations

	private Byte un;

	#endregion
	[DisplayName("PHICH Present")]
	public Byte PhichPresent
	{
		get { return this.un; }
		internal set {  this.un = value;}
	}
	
	#endregion

	#region PdcchPresent

	#region PdcchPresent Declarations

	private Byte uo;

	#endregion
	[DisplayName("PDCCH Present")]
	public Byte PdcchPresent
	{
		get { return this.uo; }
		internal set { this.uo = value; }
	}


	
	#endregion

	#region Cfi

	#region Cfi Declarations

	private Byte up;

	#endregion
	[DisplayName("CFI")]
	public Byte Cfi
	{
		get { return this.up; }
		internal set { this.up = value; }
	}


	
	#endregion

	#region HarqIndicator

	#region HarqIndicator Declarations

	private HarqIndicator uq;

	#endregion
	[DisplayName("HARQ Indicator")]
	public HarqIndicator HarqIndicator
	{
		get { return this.uq; }
		internal set { this.uq = value; }
	}


	
	#endregion

	#region PdcchPduCount

	#region PdcchPduCount Declarations

	private Byte ur;

	#endregion
	[DisplayName("PDCCH PDU Count")]
	public Byte PdcchPduCount
	{
		get { return this.ur; }
		internal set { this.ur = value; }
	}


	
	#endregion

	#region PbchPduData

	#region PbchPduData Declarations

	private UInt64 us;

	#endregion
	[DisplayName("PBCH PDU Data")]
	public UInt64 PbchPduData
	{
		get { return this.us; }
		internal set { this.us = value; }
	}


	
	#endregion

	#region PdcchPduInformation

	#region PdcchPduInformation Declarations

	private ReadOnlyCollection<IePdcchPdu> m_pdcchPduInformation;

	#endregion
	[DisplayName("PDCCH PDU Information")]
	public ReadOnlyCollection<IePdcchPdu> PdcchPduInformation
	{
		get
		{
			if (null != m_pdcchPduInformation) return m_pdcchPduInformation;
			m_pdcchPduInformation = new ReadOnlyCollection<IePdcchPdu>(new List<IePdcchPdu>());
			return m_pdcchPduInformation;
		}
		internal set { m_pdcchPduInformation = value; }
	}

	#endregion

	#endregion

	#region DecodeMessage

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);

		#region Decode Frame Number

		FrameNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

		if(FrameNumber > 4095)
			context.AddRangeFaultWarning("UE_FrameNumber",FrameNumber,"The field UE_FrameNumber is out of bounds", cursor.BitPosition-16,cursor.BitPosition-1);

		#endregion

		#region Decode Sub Frame Number

		SubFrameNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if(SubFrameNumber > 9)
			context.AddRangeFaultWarning("UE_SubframeNumber",SubFrameNumber,"The field UE_SubframeNumber is out of bounds", cursor.BitPosition-8,cursor.BitPosition-1);

		#endregion

		#region Decode Transmission Mode

		{
		int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		this.TransmissionMode = (NORRIRA.Decoder.Messages.Nokia.TransmissionMode)value;
		}

		#endregion

		#region Decode Physical Cell ID

		PhysicalCellId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

		if(PhysicalCellId > 503)
			context.AddRangeFaultWarning("PhysicalCellId",PhysicalCellId,"The field PhysicalCellId is out of bounds", cursor.BitPosition-16,cursor.BitPosition-1);

		#endregion

		#region Decode Cyclic Prefix

		{
		int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		this.CyclicPrefix = (NORRIRA.Decoder.Messages.Nokia.CyclicPrefix)value;
		}

		#endregion

		#region Decode Band Width

		{
		int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		this.BandWidth = (NORRIRA.Decoder.Messages.Nokia.BandWidth)value;
		}

		#endregion

		#region Decode EARFCN

		Earfcn = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		#endregion

		#region Decode Frame Structure

		{
		int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		this.FrameStructure = (NORRIRA.Decoder.Messages.Nokia.FrameStructure)value;
		}

		#endregion

		#region Decode PBCH Present

		PbchPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if(PbchPresent > 1)
			context.AddRangeFaultWarning("PbchPresent",PbchPresent,"The field PbchPresent is out of bounds", cursor.BitPosition-8,cursor.BitPosition-1);

		#endregion

		#region Decode PCFICH Present

		PcfichPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if(PcfichPresent > 1)
			context.AddRangeFaultWarning("PcfichPresent",PcfichPresent,"The field PcfichPresent is out of bounds", cursor.BitPosition-8,cursor.BitPosition-1);

		#endregion

		#region Decode PHICH Present

		PhichPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if(PhichPresent > 1)
			context.AddRangeFaultWarning("PhichPresent",PhichPresent,"The field PhichPresent is out of bounds", cursor.BitPosition-8,cursor.BitPosition-1);

		#endregion

		#region Decode PDCCH Present

		PdcchPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if(PdcchPresent > 1)
			context.AddRangeFaultWarning("PdcchPresent",PdcchPresent,"The field PdcchPresent is out of bounds", cursor.BitPosition-8,cursor.BitPosition-1);

		#endregion

		#region Decode CFI

		Cfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if(Cfi > 4)
			context.AddRangeFaultWarning("CFI",Cfi,"The field CFI is out of bounds", cursor.BitPosition-8,cursor.BitPosition-1);

		#endregion

		#region Decode HARQ Indicator

		{
		int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		this.HarqIndicator = (NORRIRA.Decoder.Messages.Nokia.HarqIndicator)value;
		}

		#endregion

		#region Decode PDCCH PDU Count

		PdcchPduCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		if(PdcchPduCount > 3)
			context.AddRangeFaultWarning("UE_NumberOfPdcchPdus",PdcchPduCount,"The field UE_NumberOfPdcchPdus is out of bounds", cursor.BitPosition-8,cursor.BitPosition-1);

		#endregion

		#region Decode PBCH PDU Data
		
		PbchPduData = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 40);cursor.Move(24);
		#endregion

		#region Decode PDCCH PDU Information

		// Loop Count Has An Upper Bound Greater Than Zero, Loop Count Must Be Decoded

		int loop_limit = PdcchPduCount;
		if( loop_limit > 3 )
			loop_limit = 3;
		List<IePdcchPdu> local_pdcchPduInformation = new List<IePdcchPdu>(loop_limit);

		for(int i = 0; i < PdcchPduCount; i ++)
		{
			if( i >= 3 )
				break;
			IePdcchPdu complextType = new IePdcchPdu();
			complextType.Decode(frame, cursor, context);
			local_pdcchPduInformation.Add(complextType);
		}
		PdcchPduInformation = new ReadOnlyCollection<IePdcchPdu>(local_pdcchPduInformation);

		#endregion

	}
	#endregion
}
}
