namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeBlockQualityTCH
{
	private ReadOnlyCollection<IeBlockQualityElement> m_block;

	public ReadOnlyCollection<IeBlockQualityElement> block
	{
		get {
			if (m_block == null) {
				m_block = new ReadOnlyCollection<IeBlockQualityElement>(new List<IeBlockQualityElement>());
			}
			return m_block;
		}
		internal set {
			m_block = value;
		}
	}	
	/// <summary>
	/// Decode the BlockQualityTCH from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		List<IeBlockQualityElement> tempblock = new List<IeBlockQualityElement>(25);
		int i;
		for(i = 0; i < 25; i++)
		{
			IeBlockQualityElement inst = new IeBlockQualityElement();
			inst.DecodeBfiNrOfBitErrors(frame, cursor, context);
			tempblock.Add(inst);
		}
		for(i = 0; i < 25; i++)
		{
			tempblock[i].DecodeSid(frame, cursor, context, i);
		}	
		for(i = 0; i < 25; i++)
		{
			tempblock[i].DecodeSf(frame, cursor, context);
		}	
		block = new ReadOnlyCollection<IeBlockQualityElement>(tempblock);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeTupTimingAdvance7Bit
{

	public byte value{get; internal set;}
	
	/// <summary>
	/// Decode the TupTimingAdvance7Bit from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IePdchBlockDl
{
	private byte m_indication; 

	private IeTupRlcMacHeaderDL m_optionalHeader;

	public byte indication {
		get {
			return m_indication;
		}
		internal set {
			m_indication = value;
		}
	}
	
	public IeTupRlcMacHeaderDL OptionalHeader {
		get {
			return m_optionalHeader;
		}
		internal set {
			m_optionalHeader = value;
		}
	}	
	/// <summary>
	/// Decode the Indicator from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeIndicator(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.indication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
	}
	/// <summary>
	/// Decode the Header from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeHeader(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeTupRlcMacHeaderDL tempOptionalHeader = new IeTupRlcMacHeaderDL();
		tempOptionalHeader.Decode(frame, cursor, context);
		OptionalHeader = tempOptionalHeader;
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeTupBsic_7Bit
{

	public byte bsic{get; internal set;}
	
	/// <summary>
	/// Decode the Bsic from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.bsic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeBlockQualityPdchElement
{
	private byte m_bfi; 
	private byte m_nrOfBitErrors; 
	private byte m_cs; 

	public byte bfi {
		get {
			return m_bfi;
		}
		internal set {
			m_bfi = value;
		}
	}
	public byte nrOfBitErrors {
		get {
			return m_nrOfBitErrors;
		}
		internal set {
			m_nrOfBitErrors = value;
		}
	}
	public byte cs {
		get {
			return m_cs;
		}
		internal set {
			m_cs = value;
		}
	}	
	/// <summary>
	/// Decode the BfiNrOfBitErrors from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeBfiNrOfBitErrors(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.bfi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		this.nrOfBitErrors = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
	}
	/// <summary>
	/// Decode the Cs from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeCs(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.cs = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeRatscch_AMR_CONFIG_REQ_ThrHystType2
{
	private byte m_Hyst_C; 
	private byte m_Thresh3; 
	private byte m_Thresh2; 
	private byte m_Thresh1; 

	public byte Hyst_C {
		get {
			return m_Hyst_C;
		}
		internal set {
			m_Hyst_C = value;
		}
	}
	public byte Thresh3 {
		get {
			return m_Thresh3;
		}
		internal set {
			m_Thresh3 = value;
		}
	}
	public byte Thresh2 {
		get {
			return m_Thresh2;
		}
		internal set {
			m_Thresh2 = value;
		}
	}
	public byte Thresh1 {
		get {
			return m_Thresh1;
		}
		internal set {
			m_Thresh1 = value;
		}
	}	
	/// <summary>
	/// Decode the RatscchAmrConfigReqThrHystType2 from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		Hyst_C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		Thresh3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		Thresh2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		Thresh1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeRatscch_AMR_CONFIG_REQ_ThrHystType1
{
	private byte m_Hyst2; 
	private byte m_Thresh2; 
	private byte m_Hyst1; 
	private byte m_Thresh1; 

	public byte Hyst2 {
		get {
			return m_Hyst2;
		}
		internal set {
			m_Hyst2 = value;
		}
	}
	public byte Thresh2 {
		get {
			return m_Thresh2;
		}
		internal set {
			m_Thresh2 = value;
		}
	}
	public byte Hyst1 {
		get {
			return m_Hyst1;
		}
		internal set {
			m_Hyst1 = value;
		}
	}
	public byte Thresh1 {
		get {
			return m_Thresh1;
		}
		internal set {
			m_Thresh1 = value;
		}
	}	
	/// <summary>
	/// Decode the RatscchAmrConfigReqThrHystType1 from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.Hyst2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		this.Thresh2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		this.Hyst1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		this.Thresh1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeTupTransmittedPower
{

	public byte value{get; internal set;}
	
	/// <summary>
	/// Decode the TupTransmittedPower from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IePdchBlockUl
{
	private byte m_indication; 

	private IeTupRlcMacHeaderUL m_optionalHeader;

	public byte indication {
		get {
			return m_indication;
		}
		internal set {
			m_indication = value;
		}
	}
	
	public IeTupRlcMacHeaderUL OptionalHeader {
		get {
			return m_optionalHeader;
		}
		internal set {
			m_optionalHeader = value;
		}
	}	
	/// <summary>
	/// Decode the Indicator from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeIndicator(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.indication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
	}
	/// <summary>
	/// Decode the Header from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeHeader(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeTupRlcMacHeaderUL tempOptionalHeader = new IeTupRlcMacHeaderUL();
		tempOptionalHeader.Decode(frame, cursor, context);
		OptionalHeader = tempOptionalHeader;
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeBurstQualityTCH_F1Element
{
	private byte m_strength; 
	private byte m_metricMid; 

	public byte strength {
		get {
			return m_strength;
		}
		internal set {
			m_strength = value;
		}
	}
	public byte metricMid {
		get {
			return m_metricMid;
		}
		internal set {
			m_metricMid = value;
		}
	}	
	/// <summary>
	/// Decode the Strength from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeStrength(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.strength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	}
	/// <summary>
	/// Decode the MetricMid from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void DecodeMetricMid(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.metricMid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	}
}
    [Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeTupSignVarLong7Bit
{

	public byte value{get; internal set;}
	
	/// <summary>
	/// Decode the TupSignVarLong7Bit from the msg data frame and cursor position. 
	/// </summary>
	/// <param name="frame">frame: the msg DataFrame container. (call-by-ref)</param>
	/// <param name="cursor">cursor: current cursor position <br/>
	/// <b>note:</b> the cursor will be update if bit read action being implemented. 
	/// </param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
	}
}
}
