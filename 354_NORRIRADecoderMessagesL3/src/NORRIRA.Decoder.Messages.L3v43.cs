using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
/// <summary>
/// IE IeDL-DPCH-PowerControlInfo
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeDL_DPCH_PowerControlInfo {

	/// <summary>
	/// FIELD  _choice_2
	/// </summary>
	public byte _choice_2 { get; internal set;}

	/// <summary>
	/// OPTIONAL FDD DPC-Mode
	/// </summary>
	public DPC_Mode? Optionalfdddpc_Mode { get; internal set;}

	/// <summary>
	/// OPTIONAL TDD
	/// Presence bit: Optionaltdd
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class Tagtdd {

		/// <summary>
		/// Internal Referenced Object asn1 optional flags bitmap: for OptionaltpcStepSizeTDD
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set;}

		/// <summary>
		/// OPTIONAL tpc-StepSizeTDD
		/// Presence bit: OptionaltpcStepSizeTDD
		/// </summary>
		public IeTPC_StepSizeTDD Optionaltpc_StepSizeTDD { get; internal set;}

		/// <summary>
		/// Decode a DataFrame or subframe
		/// </summary>
		/// <param name="frame">The data frame to decode into this instance.</param>
		/// <param name="cursor">Data frame cursor (location offset info).</param>
		/// <param name="context">Decoder context reference.</param>
		public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			IeAsn1OptionalBitmap OpBitmap_tdd = new IeAsn1OptionalBitmap();
			OpBitmap_tdd.Decode (frame, cursor, context, 1);
			BitmapOfOptionalFlagstdd = OpBitmap_tdd;
			if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled (0)) 
			{
				IeTPC_StepSizeTDD Optionaltpc_StepSizeTDD_internal = new IeTPC_StepSizeTDD();
				Optionaltpc_StepSizeTDD_internal.Decode(frame, cursor, context);
				Optionaltpc_StepSizeTDD = Optionaltpc_StepSizeTDD_internal;
			}
		}

	}
	public Tagtdd Optionaltdd { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		switch(_choice_2)
		{
			case 0/* fdd */:
			{
			int Optionalfdddpc_Mode_internal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			Optionalfdddpc_Mode = (DPC_Mode)Optionalfdddpc_Mode_internal;
			break;
			}
			case 1 /* tdd */:
			{
			Tagtdd Optionaltdd_internal = new Tagtdd();
			Optionaltdd_internal.Decode(frame, cursor, context);
			Optionaltdd = Optionaltdd_internal;
			break;
			}
			default:
			break;
		}

	}


} // class IeDL_DPCH_PowerControlInfo 

/// <summary>
/// IE IePichChannelisationCodeList-LCR-r4
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IePichChannelisationCodeList_LCR_r4 {

	private ReadOnlyCollection<DL_TS_ChannelisationCode> m__sequence_1 = null;
	/// <summary>
	/// FIELD  _sequence_1_size
	/// </summary>
	public byte _sequence_1_size { get; internal set;}

	/// <summary>
	/// DL-TS-ChannelisationCode
	/// </summary>
	public ReadOnlyCollection<DL_TS_ChannelisationCode> _sequence_1 {
		get {
			if (m__sequence_1 == null) {
				m__sequence_1 = new ReadOnlyCollection<DL_TS_ChannelisationCode>((IList<DL_TS_ChannelisationCode>)new List<DL_TS_ChannelisationCode>());
			}
			return m__sequence_1;
		}
		internal set { m__sequence_1 = value; }
	}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
		{
			int len = (int)_sequence_1_size > 2 ? 2 : _sequence_1_size;
			List<DL_TS_ChannelisationCode> list = new List<DL_TS_ChannelisationCode>(len);

			for (int i = 0; i < 2 && i < _sequence_1_size; i++ )
			{
			int _sequence_1_internal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			list.Add((DL_TS_ChannelisationCode)_sequence_1_internal);
			}
			_sequence_1 = new ReadOnlyCollection<DL_TS_ChannelisationCode>(list);
		}

	}


} // class IePichChannelisationCodeList_LCR_r4 

/// <summary>
/// IE IeTDD768-PRACH-CCodeList
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeTDD768_PRACH_CCodeList {

	/// <summary>
	/// FIELD  _choice_2
	/// </summary>
	public byte _choice_2 { get; internal set;}

	/// <summary>
	/// OPTIONAL sf32
	/// Presence bit: Optionalsf32
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class Tagsf32 {

		private ReadOnlyCollection<TDD768_PRACH_CCode32> m__sequence_1 = null;
		/// <summary>
		/// FIELD  _sequence_1_size
		/// </summary>
		public byte _sequence_1_size { get; internal set;}

		/// <summary>
		/// TDD768-PRACH-CCode32
		/// </summary>
		public ReadOnlyCollection<TDD768_PRACH_CCode32> _sequence_1 {
			get {
				if (m__sequence_1 == null) {
					m__sequence_1 = new ReadOnlyCollection<TDD768_PRACH_CCode32>((IList<TDD768_PRACH_CCode32>)new List<TDD768_PRACH_CCode32>());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}

		/// <summary>
		/// Decode a DataFrame or subframe
		/// </summary>
		/// <param name="frame">The data frame to decode into this instance.</param>
		/// <param name="cursor">Data frame cursor (location offset info).</param>
		/// <param name="context">Decoder context reference.</param>
		public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			{
				int len = (int)_sequence_1_size > 16 ? 16 : _sequence_1_size;
				List<TDD768_PRACH_CCode32> list = new List<TDD768_PRACH_CCode32>(len);

				for (int i = 0; i < 16 && i < _sequence_1_size; i++ )
				{
				int _sequence_1_internal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				list.Add((TDD768_PRACH_CCode32)_sequence_1_internal);
				}
				_sequence_1 = new ReadOnlyCollection<TDD768_PRACH_CCode32>(list);
			}
		}

	}
	public Tagsf32 Optionalsf32 { get; internal set;}

	/// <summary>
	/// OPTIONAL sf16
	/// Presence bit: Optionalsf16
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class Tagsf16 {

		private ReadOnlyCollection<TDD768_PRACH_CCode16> m__sequence_2 = null;
		/// <summary>
		/// FIELD  _sequence_2_size
		/// </summary>
		public byte _sequence_2_size { get; internal set;}

		/// <summary>
		/// TDD768-PRACH-CCode16
		/// </summary>
		public ReadOnlyCollection<TDD768_PRACH_CCode16> _sequence_2 {
			get {
				if (m__sequence_2 == null) {
					m__sequence_2 = new ReadOnlyCollection<TDD768_PRACH_CCode16>((IList<TDD768_PRACH_CCode16>)new List<TDD768_PRACH_CCode16>());
				}
				return m__sequence_2;
			}
			internal set { m__sequence_2 = value; }
		}

		/// <summary>
		/// Decode a DataFrame or subframe
		/// </summary>
		/// <param name="frame">The data frame to decode into this instance.</param>
		/// <param name="cursor">Data frame cursor (location offset info).</param>
		/// <param name="context">Decoder context reference.</param>
		public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			{
				int len = (int)_sequence_2_size > 16 ? 16 : _sequence_2_size;
				List<TDD768_PRACH_CCode16> list = new List<TDD768_PRACH_CCode16>(len);

				for (int i = 0; i < 16 && i < _sequence_2_size; i++ )
				{
				int _sequence_2_internal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				list.Add((TDD768_PRACH_CCode16)_sequence_2_internal);
				}
				_sequence_2 = new ReadOnlyCollection<TDD768_PRACH_CCode16>(list);
			}
		}

	}
	public Tagsf16 Optionalsf16 { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		switch(_choice_2)
		{
			case 0 /* sf32 */:
			{
			Tagsf32 Optionalsf32_internal = new Tagsf32();
			Optionalsf32_internal.Decode(frame, cursor, context);
			Optionalsf32 = Optionalsf32_internal;
			break;
			}
			case 1 /* sf16 */:
			{
			Tagsf16 Optionalsf16_internal = new Tagsf16();
			Optionalsf16_internal.Decode(frame, cursor, context);
			Optionalsf16 = Optionalsf16_internal;
			break;
			}
			default:
			break;
		}

	}


} // class IeTDD768_PRACH_CCodeList 

/// <summary>
/// IE IeHSDSCH-physical-layer-category-ext8
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeHSDSCH_physical_layer_category_ext8 {

	/// <summary>
	/// FIELD  HSDSCH_physical_layer_category_ext8
	/// </summary>
	public byte HSDSCH_physical_layer_category_ext8 { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		HSDSCH_physical_layer_category_ext8 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 37);
	}


} // class IeHSDSCH_physical_layer_category_ext8 

/// <summary>
/// IE IeHSDSCH-physical-layer-category-ext7
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeHSDSCH_physical_layer_category_ext7 {

	/// <summary>
	/// FIELD  HSDSCH_physical_layer_category_ext7
	/// </summary>
	public byte HSDSCH_physical_layer_category_ext7 { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		HSDSCH_physical_layer_category_ext7 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 35);
	}


} // class IeHSDSCH_physical_layer_category_ext7 

/// <summary>
/// IE IeHSDSCH-physical-layer-category-ext6
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeHSDSCH_physical_layer_category_ext6 {

	/// <summary>
	/// FIELD  HSDSCH_physical_layer_category_ext6
	/// </summary>
	public byte HSDSCH_physical_layer_category_ext6 { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		HSDSCH_physical_layer_category_ext6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 33);
	}


} // class IeHSDSCH_physical_layer_category_ext6 

/// <summary>
/// IE IeUE-DTX-DRX-Offset
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeUE_DTX_DRX_Offset {

	/// <summary>
	/// FIELD  UE_DTX_DRX_Offset
	/// </summary>
	public byte UE_DTX_DRX_Offset { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		UE_DTX_DRX_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	}


} // class IeUE_DTX_DRX_Offset 

/// <summary>
/// IE IeDL-CCTrCh
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeDL_CCTrCh {

	/// <summary>
	/// Internal Referenced Object asn1 optional flags bitmap: for OptionaltfcsID, OptionalcommonTimeslotInfo, OptionaldlCCTrCHTimeslotsCodes, OptionalulCCTrChTPCList
	/// </summary>
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

	/// <summary>
	/// OPTIONAL tfcs-ID
	/// Presence bit: Optionaltfcs_ID
	/// </summary>
	public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set;}

	/// <summary>
	/// TimeInfo
	/// </summary>
	public IeTimeInfo timeInfo { get; internal set;}

	/// <summary>
	/// OPTIONAL commonTimeslotInfo
	/// Presence bit: OptionalcommonTimeslotInfo
	/// </summary>
	public IeCommonTimeslotInfo OptionalcommonTimeslotInfo { get; internal set;}

	/// <summary>
	/// OPTIONAL dl-CCTrCH-TimeslotsCodes
	/// Presence bit: Optionaldl_CCTrCH_TimeslotsCodes
	/// </summary>
	public IeDownlinkTimeslotsCodes Optionaldl_CCTrCH_TimeslotsCodes { get; internal set;}

	/// <summary>
	/// OPTIONAL ul-CCTrChTPCList
	/// Presence bit: Optionalul_CCTrChTPCList
	/// </summary>
	public IeUL_CCTrChTPCList Optionalul_CCTrChTPCList { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		IeAsn1OptionalBitmap OpBitmap_ = new IeAsn1OptionalBitmap();
		OpBitmap_.Decode (frame, cursor, context, 4);
		BitmapOfOptionalFlags = OpBitmap_;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (0)) 
		{
			IeTFCS_IdentityPlain Optionaltfcs_ID_internal = new IeTFCS_IdentityPlain();
			Optionaltfcs_ID_internal.Decode(frame, cursor, context);
			Optionaltfcs_ID = Optionaltfcs_ID_internal;
		}
		IeTimeInfo timeInfo_internal = new IeTimeInfo();
		timeInfo_internal.Decode(frame, cursor, context);
		timeInfo = timeInfo_internal;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (1)) 
		{
			IeCommonTimeslotInfo OptionalcommonTimeslotInfo_internal = new IeCommonTimeslotInfo();
			OptionalcommonTimeslotInfo_internal.Decode(frame, cursor, context);
			OptionalcommonTimeslotInfo = OptionalcommonTimeslotInfo_internal;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (2)) 
		{
			IeDownlinkTimeslotsCodes Optionaldl_CCTrCH_TimeslotsCodes_internal = new IeDownlinkTimeslotsCodes();
			Optionaldl_CCTrCH_TimeslotsCodes_internal.Decode(frame, cursor, context);
			Optionaldl_CCTrCH_TimeslotsCodes = Optionaldl_CCTrCH_TimeslotsCodes_internal;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (3)) 
		{
			IeUL_CCTrChTPCList Optionalul_CCTrChTPCList_internal = new IeUL_CCTrChTPCList();
			Optionalul_CCTrChTPCList_internal.Decode(frame, cursor, context);
			Optionalul_CCTrChTPCList = Optionalul_CCTrChTPCList_internal;
		}
	}


} // class IeDL_CCTrCh 

/// <summary>
/// IE IePLMN-ValueTag
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IePLMN_ValueTag {

	/// <summary>
	/// FIELD  PLMN_ValueTag
	/// </summary>
	public UInt16 PLMN_ValueTag { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		PLMN_ValueTag = (UInt16)((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1);
	}


} // class IePLMN_ValueTag 

/// <summary>
/// IE IeInterFreqEventList-r6
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeInterFreqEventList_r6 {

	private ReadOnlyCollection<IeInterFreqEvent_r6> m__sequence_1 = null;
	/// <summary>
	/// FIELD  _sequence_1_size
	/// </summary>
	public byte _sequence_1_size { get; internal set;}

	public ReadOnlyCollection<IeInterFreqEvent_r6> _sequence_1 {
		get {
			if (m__sequence_1 == null) {
				m__sequence_1 = new ReadOnlyCollection<IeInterFreqEvent_r6>((IList<IeInterFreqEvent_r6>)new List<IeInterFreqEvent_r6>());
			}
			return m__sequence_1;
		}
		internal set { m__sequence_1 = value; }
	}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
		{
			int len = (int)_sequence_1_size > 8 ? 8 : _sequence_1_size;
			List<IeInterFreqEvent_r6> list = new List<IeInterFreqEvent_r6>(len);

			for (int i = 0; i < 8 && i < _sequence_1_size; i++ )
			{
			IeInterFreqEvent_r6 _sequence_1_internal = new IeInterFreqEvent_r6();
			_sequence_1_internal.Decode(frame, cursor, context);
			list.Add(_sequence_1_internal);
			}
			_sequence_1 = new ReadOnlyCollection<IeInterFreqEvent_r6>(list);
		}
	}


} // class IeInterFreqEventList_r6 

/// <summary>
/// IE IeNewInterFreqCellSI-ECN0-LCR-r4
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeNewInterFreqCellSI_ECN0_LCR_r4 {

	/// <summary>
	/// Internal Referenced Object asn1 optional flags bitmap: for OptionalinterFreqCellID, OptionalfrequencyInfo
	/// </summary>
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

	/// <summary>
	/// OPTIONAL interFreqCellID
	/// Presence bit: OptionalinterFreqCellID
	/// </summary>
	public IeInterFreqCellID OptionalinterFreqCellID { get; internal set;}

	/// <summary>
	/// OPTIONAL frequencyInfo
	/// Presence bit: OptionalfrequencyInfo
	/// </summary>
	public IeFrequencyInfo OptionalfrequencyInfo { get; internal set;}

	/// <summary>
	/// CellInfo-SI-ECN0-LCR-r4
	/// </summary>
	public IeCellInfoSI_ECN0_LCR_r4 cellInfo { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		IeAsn1OptionalBitmap OpBitmap_ = new IeAsn1OptionalBitmap();
		OpBitmap_.Decode (frame, cursor, context, 2);
		BitmapOfOptionalFlags = OpBitmap_;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (0)) 
		{
			IeInterFreqCellID OptionalinterFreqCellID_internal = new IeInterFreqCellID();
			OptionalinterFreqCellID_internal.Decode(frame, cursor, context);
			OptionalinterFreqCellID = OptionalinterFreqCellID_internal;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (1)) 
		{
			IeFrequencyInfo OptionalfrequencyInfo_internal = new IeFrequencyInfo();
			OptionalfrequencyInfo_internal.Decode(frame, cursor, context);
			OptionalfrequencyInfo = OptionalfrequencyInfo_internal;
		}
		IeCellInfoSI_ECN0_LCR_r4 cellInfo_internal = new IeCellInfoSI_ECN0_LCR_r4();
		cellInfo_internal.Decode(frame, cursor, context);
		cellInfo = cellInfo_internal;
	}


} // class IeNewInterFreqCellSI_ECN0_LCR_r4 

/// <summary>
/// IE IeE-HICH-Information-TDD128
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeE_HICH_Information_TDD128 {

	/// <summary>
	/// FIELD  n_E_HICH
	/// </summary>
	public byte n_E_HICH { get; internal set;}

	/// <summary>
	/// E-HICH-Information-LCR-List
	/// </summary>
	public IeE_HICH_Information_LCR_List e_HICH_InfoList { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		n_E_HICH = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 4);
		IeE_HICH_Information_LCR_List e_HICH_InfoList_internal = new IeE_HICH_Information_LCR_List();
		e_HICH_InfoList_internal.Decode(frame, cursor, context);
		e_HICH_InfoList = e_HICH_InfoList_internal;
	}


} // class IeE_HICH_Information_TDD128 

/// <summary>
/// IE IePDSCH-CodeInfo
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IePDSCH_CodeInfo {

	/// <summary>
	/// FIELD (Enumeration) spreadingFactor
	/// </summary>
	public SF_PDSCH spreadingFactor { get; internal set;}

	/// <summary>
	/// IeCodeNumberDSCH
	/// </summary>
	public IeCodeNumberDSCH codeNumber { get; internal set;}

	/// <summary>
	/// IeMultiCodeInfo
	/// </summary>
	public IeMultiCodeInfo multiCodeInfo { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		int spreadingFactor_internal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		spreadingFactor = (SF_PDSCH)spreadingFactor_internal;
		IeCodeNumberDSCH codeNumber_internal = new IeCodeNumberDSCH();
		codeNumber_internal.Decode(frame, cursor, context);
		codeNumber = codeNumber_internal;
		IeMultiCodeInfo multiCodeInfo_internal = new IeMultiCodeInfo();
		multiCodeInfo_internal.Decode(frame, cursor, context);
		multiCodeInfo = multiCodeInfo_internal;
	}


} // class IePDSCH_CodeInfo 

/// <summary>
/// IE IeReplacedPDSCH-CodeInfo
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeReplacedPDSCH_CodeInfo {

	/// <summary>
	/// IeMaxTFCI-Field2Value
	/// </summary>
	public IeMaxTFCI_Field2Value tfci_Field2 { get; internal set;}

	/// <summary>
	/// FIELD (Enumeration) spreadingFactor
	/// </summary>
	public SF_PDSCH spreadingFactor { get; internal set;}

	/// <summary>
	/// IeCodeNumberDSCH
	/// </summary>
	public IeCodeNumberDSCH codeNumber { get; internal set;}

	/// <summary>
	/// IeMultiCodeInfo
	/// </summary>
	public IeMultiCodeInfo multiCodeInfo { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		IeMaxTFCI_Field2Value tfci_Field2_internal = new IeMaxTFCI_Field2Value();
		tfci_Field2_internal.Decode(frame, cursor, context);
		tfci_Field2 = tfci_Field2_internal;
		int spreadingFactor_internal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		spreadingFactor = (SF_PDSCH)spreadingFactor_internal;
		IeCodeNumberDSCH codeNumber_internal = new IeCodeNumberDSCH();
		codeNumber_internal.Decode(frame, cursor, context);
		codeNumber = codeNumber_internal;
		IeMultiCodeInfo multiCodeInfo_internal = new IeMultiCodeInfo();
		multiCodeInfo_internal.Decode(frame, cursor, context);
		multiCodeInfo = multiCodeInfo_internal;
	}


} // class IeReplacedPDSCH_CodeInfo 

/// <summary>
/// IE IeRLC-Info-r11
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeRLC_Info_r11 {

	/// <summary>
	/// Internal Referenced Object asn1 optional flags bitmap: for OptionalulRLCMode, OptionaldlRLCMode, OptionalaltEbitInterpretation, OptionaluseSpecialValueOfHEField
	/// </summary>
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

	/// <summary>
	/// OPTIONAL ul-RLC-Mode
	/// Presence bit: Optionalul_RLC_Mode
	/// </summary>
	public IeUL_RLC_Mode Optionalul_RLC_Mode { get; internal set;}

	/// <summary>
	/// OPTIONAL dl-RLC-Mode-r11
	/// Presence bit: Optionaldl_RLC_Mode
	/// </summary>
	public IeDL_RLC_Mode_r11 Optionaldl_RLC_Mode { get; internal set;}

	/// <summary>
	/// FIELD  rlc_OneSidedReEst
	/// </summary>
	public byte rlc_OneSidedReEst { get; internal set;}

	/// <summary>
	/// OPTIONAL altEbitInterpretation
	/// Presence bit: OptionalaltEbitInterpretation
	/// </summary>
	public IeDummyIE OptionalaltE_bitInterpretation { get; internal set;}

	/// <summary>
	/// OPTIONAL useSpecialValueOfHEField
	/// Presence bit: OptionaluseSpecialValueOfHEField
	/// </summary>
	public IeDummyIE OptionaluseSpecialValueOfHEField { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		IeAsn1OptionalBitmap OpBitmap_ = new IeAsn1OptionalBitmap();
		OpBitmap_.Decode (frame, cursor, context, 4);
		BitmapOfOptionalFlags = OpBitmap_;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (0)) 
		{
			IeUL_RLC_Mode Optionalul_RLC_Mode_internal = new IeUL_RLC_Mode();
			Optionalul_RLC_Mode_internal.Decode(frame, cursor, context);
			Optionalul_RLC_Mode = Optionalul_RLC_Mode_internal;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (1)) 
		{
			IeDL_RLC_Mode_r11 Optionaldl_RLC_Mode_internal = new IeDL_RLC_Mode_r11();
			Optionaldl_RLC_Mode_internal.Decode(frame, cursor, context);
			Optionaldl_RLC_Mode = Optionaldl_RLC_Mode_internal;
		}
		rlc_OneSidedReEst = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (2)) 
		{
			IeDummyIE OptionalaltE_bitInterpretation_internal = new IeDummyIE();
			OptionalaltE_bitInterpretation_internal.Decode(frame, cursor, context);
			OptionalaltE_bitInterpretation = OptionalaltE_bitInterpretation_internal;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled (3)) 
		{
			IeDummyIE OptionaluseSpecialValueOfHEField_internal = new IeDummyIE();
			OptionaluseSpecialValueOfHEField_internal.Decode(frame, cursor, context);
			OptionaluseSpecialValueOfHEField = OptionaluseSpecialValueOfHEField_internal;
		}
	}


} // class IeRLC_Info_r11 

/// <summary>
/// IE IeGPS-TOW-AssistList
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeGPS_TOW_AssistList {

	private ReadOnlyCollection<IeGPS_TOW_Assist> m__sequence_1 = null;
	/// <summary>
	/// FIELD  _sequence_1_size
	/// </summary>
	public byte _sequence_1_size { get; internal set;}

	public ReadOnlyCollection<IeGPS_TOW_Assist> _sequence_1 {
		get {
			if (m__sequence_1 == null) {
				m__sequence_1 = new ReadOnlyCollection<IeGPS_TOW_Assist>((IList<IeGPS_TOW_Assist>)new List<IeGPS_TOW_Assist>());
			}
			return m__sequence_1;
		}
		internal set { m__sequence_1 = value; }
	}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
		{
			int len = (int)_sequence_1_size > 16 ? 16 : _sequence_1_size;
			List<IeGPS_TOW_Assist> list = new List<IeGPS_TOW_Assist>(len);

			for (int i = 0; i < 16 && i < _sequence_1_size; i++ )
			{
			IeGPS_TOW_Assist _sequence_1_internal = new IeGPS_TOW_Assist();
			_sequence_1_internal.Decode(frame, cursor, context);
			list.Add(_sequence_1_internal);
			}
			_sequence_1 = new ReadOnlyCollection<IeGPS_TOW_Assist>(list);
		}
	}


} // class IeGPS_TOW_AssistList 

/// <summary>
/// IE IeAC-To-ASC-Mapping
/// </summary>

[Serializable]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class IeAC_To_ASC_Mapping {

	/// <summary>
	/// FIELD  AC_To_ASC_Mapping
	/// </summary>
	public byte AC_To_ASC_Mapping { get; internal set;}

	/// <summary>
	/// Decode a DataFrame or subframe
	/// </summary>
	/// <param name="frame">The data frame to decode into this instance.</param>
	/// <param name="cursor">Data frame cursor (location offset info).</param>
	/// <param name="context">Decoder context reference.</param>
	public void Decode ( DataFrame frame, Cursor cursor, DecoderContext context )
	{
		AC_To_ASC_Mapping = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	}


} // class IeAC_To_ASC_Mapping 

} // NORRIRA.Decoder.Messages.L3
