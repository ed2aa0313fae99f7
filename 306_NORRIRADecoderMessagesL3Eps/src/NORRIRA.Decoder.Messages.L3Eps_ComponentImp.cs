using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IePhyLayerParameters_v1130
{
	#region Fields

	private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
	private IeDummyIE m_Optionalcrs_InterfHandl_r11;
	private IeDummyIE m_OptionalePDCCH_r11;
	private IeDummyIE m_OptionalmultiACK_CSI_Reporting_r11;
	private IeDummyIE m_Optionalss_CCH_InterfHandl_r11;
	private IeDummyIE m_Optionaltdd_SpecialSubframe_r11;
	private IeDummyIE m_OptionaltxDiv_PUCCH1b_ChSelect_r11;
	private IeDummyIE m_Optionalul_CoMP_r11;

	#endregion

	#region IePhyLayerParameters_v1130 Members


	#region BitmapOfOptionalFlags
	/// <summary>
	/// Property BitmapOfOptionalFlags.
	/// </summary>
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	{
		internal set
		{
			m_BitmapOfOptionalFlags = value;
		}
		get
		{
			return m_BitmapOfOptionalFlags;
		}
	}
	#endregion


	#region Optionalcrs_InterfHandl_r11
	/// <summary>
	/// Property Optionalcrs_InterfHandl_r11.
	/// </summary>
	public IeDummyIE Optionalcrs_InterfHandl_r11
	{
		internal set
		{
			m_Optionalcrs_InterfHandl_r11 = value;
		}
		get
		{
			return m_Optionalcrs_InterfHandl_r11;
		}
	}
	#endregion


	#region OptionalePDCCH_r11
	/// <summary>
	/// Property OptionalePDCCH_r11.
	/// </summary>
	public IeDummyIE OptionalePDCCH_r11
	{
		internal set
		{
			m_OptionalePDCCH_r11 = value;
		}
		get
		{
			return m_OptionalePDCCH_r11;
		}
	}
	#endregion


	#region OptionalmultiACK_CSI_Reporting_r11
	/// <summary>
	/// Property OptionalmultiACK_CSI_Reporting_r11.
	/// </summary>
	public IeDummyIE OptionalmultiACK_CSI_Reporting_r11
	{
		internal set
		{
			m_OptionalmultiACK_CSI_Reporting_r11 = value;
		}
		get
		{
			return m_OptionalmultiACK_CSI_Reporting_r11;
		}
	}
	#endregion


	#region Optionalss_CCH_InterfHandl_r11
	/// <summary>
	/// Property Optionalss_CCH_InterfHandl_r11.
	/// </summary>
	public IeDummyIE Optionalss_CCH_InterfHandl_r11
	{
		internal set
		{
			m_Optionalss_CCH_InterfHandl_r11 = value;
		}
		get
		{
			return m_Optionalss_CCH_InterfHandl_r11;
		}
	}
	#endregion


	#region Optionaltdd_SpecialSubframe_r11
	/// <summary>
	/// Property Optionaltdd_SpecialSubframe_r11.
	/// </summary>
	public IeDummyIE Optionaltdd_SpecialSubframe_r11
	{
		internal set
		{
			m_Optionaltdd_SpecialSubframe_r11 = value;
		}
		get
		{
			return m_Optionaltdd_SpecialSubframe_r11;
		}
	}
	#endregion


	#region OptionaltxDiv_PUCCH1b_ChSelect_r11
	/// <summary>
	/// Property OptionaltxDiv_PUCCH1b_ChSelect_r11.
	/// </summary>
	public IeDummyIE OptionaltxDiv_PUCCH1b_ChSelect_r11
	{
		internal set
		{
			m_OptionaltxDiv_PUCCH1b_ChSelect_r11 = value;
		}
		get
		{
			return m_OptionaltxDiv_PUCCH1b_ChSelect_r11;
		}
	}
	#endregion


	#region Optionalul_CoMP_r11
	/// <summary>
	/// Property Optionalul_CoMP_r11.
	/// </summary>
	public IeDummyIE Optionalul_CoMP_r11
	{
		internal set
		{
			m_Optionalul_CoMP_r11 = value;
		}
		get
		{
			return m_Optionalul_CoMP_r11;
		}
	}
	#endregion


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap _template_bitmap = new IeAsn1OptionalBitmap();
		_template_bitmap.Decode(frame, cursor, context, 7);
		BitmapOfOptionalFlags = _template_bitmap;

		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			IeDummyIE _crs_InterfHandl_r11 = new IeDummyIE();
			_crs_InterfHandl_r11.Decode(frame, cursor, context);
			Optionalcrs_InterfHandl_r11 = _crs_InterfHandl_r11;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			IeDummyIE _ePDCCH_r11 = new IeDummyIE();
			_ePDCCH_r11.Decode(frame, cursor, context);
			OptionalePDCCH_r11 = _ePDCCH_r11;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		{
			IeDummyIE _multiACK_CSI_Reporting_r11 = new IeDummyIE();
			_multiACK_CSI_Reporting_r11.Decode(frame, cursor, context);
			OptionalmultiACK_CSI_Reporting_r11 = _multiACK_CSI_Reporting_r11;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
		{
			IeDummyIE _ss_CCH_InterfHandl_r11 = new IeDummyIE();
			_ss_CCH_InterfHandl_r11.Decode(frame, cursor, context);
			Optionalss_CCH_InterfHandl_r11 = _ss_CCH_InterfHandl_r11;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
		{
			IeDummyIE _tdd_SpecialSubframe_r11 = new IeDummyIE();
			_tdd_SpecialSubframe_r11.Decode(frame, cursor, context);
			Optionaltdd_SpecialSubframe_r11 = _tdd_SpecialSubframe_r11;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
		{
			IeDummyIE _txDiv_PUCCH1b_ChSelect_r11 = new IeDummyIE();
			_txDiv_PUCCH1b_ChSelect_r11.Decode(frame, cursor, context);
			OptionaltxDiv_PUCCH1b_ChSelect_r11 = _txDiv_PUCCH1b_ChSelect_r11;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
		{
			IeDummyIE _ul_CoMP_r11 = new IeDummyIE();
			_ul_CoMP_r11.Decode(frame, cursor, context);
			Optionalul_CoMP_r11 = _ul_CoMP_r11;
		}
	}
	#endregion


}
}
namespace NORRIRA.Decoder.Messages.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeUE_EUTRA_Capability_v1180_IEs
{
	#region Fields

	private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
	private IeRF_Parameters_v1180 m_Optionalrf_Parameters_v1180;
	private IeMBMS_Parameters_r11 m_Optionalmbms_Parameters_r11;
	private IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 m_Optionalfdd_Add_UE_EUTRA_Capabilities_v1180;
	private IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 m_Optionaltdd_Add_UE_EUTRA_Capabilities_v1180;
	private IeUE_EUTRA_Capability_v1180_IEs.TagnonCriticalExtension m_OptionalnonCriticalExtension;

	#endregion

	#region IeUE_EUTRA_Capability_v1180_IEs Members


	#region BitmapOfOptionalFlags
	/// <summary>
	/// Property BitmapOfOptionalFlags.
	/// </summary>
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	{
		internal set
		{
			m_BitmapOfOptionalFlags = value;
		}
		get
		{
			return m_BitmapOfOptionalFlags;
		}
	}
	#endregion


	#region Optionalrf_Parameters_v1180
	/// <summary>
	/// Property Optionalrf_Parameters_v1180.
	/// </summary>
	public IeRF_Parameters_v1180 Optionalrf_Parameters_v1180
	{
		internal set
		{
			m_Optionalrf_Parameters_v1180 = value;
		}
		get
		{
			return m_Optionalrf_Parameters_v1180;
		}
	}
	#endregion


	#region Optionalmbms_Parameters_r11
	/// <summary>
	/// Property Optionalmbms_Parameters_r11.
	/// </summary>
	public IeMBMS_Parameters_r11 Optionalmbms_Parameters_r11
	{
		internal set
		{
			m_Optionalmbms_Parameters_r11 = value;
		}
		get
		{
			return m_Optionalmbms_Parameters_r11;
		}
	}
	#endregion


	#region Optionalfdd_Add_UE_EUTRA_Capabilities_v1180
	/// <summary>
	/// Property Optionalfdd_Add_UE_EUTRA_Capabilities_v1180.
	/// </summary>
	public IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 Optionalfdd_Add_UE_EUTRA_Capabilities_v1180
	{
		internal set
		{
			m_Optionalfdd_Add_UE_EUTRA_Capabilities_v1180 = value;
		}
		get
		{
			return m_Optionalfdd_Add_UE_EUTRA_Capabilities_v1180;
		}
	}
	#endregion


	#region Optionaltdd_Add_UE_EUTRA_Capabilities_v1180
	/// <summary>
	/// Property Optionaltdd_Add_UE_EUTRA_Capabilities_v1180.
	/// </summary>
	public IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 Optionaltdd_Add_UE_EUTRA_Capabilities_v1180
	{
		internal set
		{
			m_Optionaltdd_Add_UE_EUTRA_Capabilities_v1180 = value;
		}
		get
		{
			return m_Optionaltdd_Add_UE_EUTRA_Capabilities_v1180;
		}
	}
	#endregion


	#region OptionalnonCriticalExtension
	/// <summary>
	/// Property OptionalnonCriticalExtension.
	/// </summary>
	public IeUE_EUTRA_Capability_v1180_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
	{
		internal set
		{
			m_OptionalnonCriticalExtension = value;
		}
		get
		{
			return m_OptionalnonCriticalExtension;
		}
	}
	#endregion


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _template_bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_template_bitmap.Decode(frame, cursor, context, 5);
		BitmapOfOptionalFlags = _template_bitmap;
		
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			IeRF_Parameters_v1180 _rf_Parameters_v1180 = new IeRF_Parameters_v1180();
			_rf_Parameters_v1180.Decode(frame, cursor, context);
			Optionalrf_Parameters_v1180 = _rf_Parameters_v1180;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			IeMBMS_Parameters_r11 _mbms_Parameters_r11 = new IeMBMS_Parameters_r11();
			_mbms_Parameters_r11.Decode(frame, cursor, context);
			Optionalmbms_Parameters_r11 = _mbms_Parameters_r11;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		{
			IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 _fdd_Add_UE_EUTRA_Capabilities_v1180 = new IeUE_EUTRA_CapabilityAddXDD_Mode_v1180();
			_fdd_Add_UE_EUTRA_Capabilities_v1180.Decode(frame, cursor, context);
			Optionalfdd_Add_UE_EUTRA_Capabilities_v1180 = _fdd_Add_UE_EUTRA_Capabilities_v1180;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
		{
			IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 _tdd_Add_UE_EUTRA_Capabilities_v1180 = new IeUE_EUTRA_CapabilityAddXDD_Mode_v1180();
			_tdd_Add_UE_EUTRA_Capabilities_v1180.Decode(frame, cursor, context);
			Optionaltdd_Add_UE_EUTRA_Capabilities_v1180 = _tdd_Add_UE_EUTRA_Capabilities_v1180;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
		{
			IeUE_EUTRA_Capability_v1180_IEs.TagnonCriticalExtension _nonCriticalExtension = new IeUE_EUTRA_Capability_v1180_IEs.TagnonCriticalExtension();
			_nonCriticalExtension.Decode(frame, cursor, context);
			OptionalnonCriticalExtension = _nonCriticalExtension;
		}
	}
	#endregion


	#region IeUE_EUTRA_Capability_v1180_IEs.TagnonCriticalExtension Members
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class TagnonCriticalExtension
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
	}
	#endregion
}
}
namespace NORRIRA.Decoder.Messages.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeBandCombinationParameters_v1090
{
	#region Fields

	private System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_v1090> m__sequence_1;

	private byte m__sequence_1_size;

	#endregion

	#region IeBandCombinationParameters_v1090 Members


	#region _sequence_1_size
	/// <summary>
	/// Property _sequence_1_size.
	/// </summary>
	public byte _sequence_1_size
	{
		internal set
		{
			m__sequence_1_size = value;
		}
		get
		{
			return m__sequence_1_size;
		}
	}
	#endregion


	#region _sequence_1
	/// <summary>
	/// Property _sequence_1.
	/// </summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_v1090> _sequence_1
	{
		internal set
		{
			m__sequence_1 = value;
		}
		get
		{
			if ( m__sequence_1 == null )
			{
				m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_v1090>(new List<IeBandParameters_v1090>());
			}
			return m__sequence_1;
		}
	}
	#endregion


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
		int _recordlength = _sequence_1_size > 64 ? 64 : _sequence_1_size;
		List<IeBandParameters_v1090> m_sequence_listGen = new List<IeBandParameters_v1090>(_recordlength);
		for ( int i = 0; i < 64 && i < _sequence_1_size; i++ )
		{
			IeBandParameters_v1090 _instance_m__sequence_1 = new IeBandParameters_v1090();
			_instance_m__sequence_1.Decode(frame, cursor, context);
			m_sequence_listGen.Add(_instance_m__sequence_1);
		}
		_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandParameters_v1090>(m_sequence_listGen);
	}
	#endregion


}
}
namespace NORRIRA.Decoder.Messages.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeARFCN_ValueEUTRA_v9e0
{
	#region Fields

	private uint m_ARFCN_ValueEUTRA_v9e0;

	#endregion

	#region IeARFCN_ValueEUTRA_v9e0 Members


	#region ARFCN_ValueEUTRA_v9e0
	/// <summary>
	/// Property ARFCN_ValueEUTRA_v9e0.
	/// </summary>
	public uint ARFCN_ValueEUTRA_v9e0
	{
		internal set
		{
			m_ARFCN_ValueEUTRA_v9e0 = value;
		}
		get
		{
			return m_ARFCN_ValueEUTRA_v9e0;
		}
	}
	#endregion


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		ARFCN_ValueEUTRA_v9e0 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18) + 65536;
	}
	#endregion


}
}
namespace NORRIRA.Decoder.Messages.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeMeasParameters_v1130
{
	#region Fields

	private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
	private IeDummyIE m_OptionalrsrqMeasWideband_r11;

	#endregion

	#region IeMeasParameters_v1130 Members


	#region BitmapOfOptionalFlags
	/// <summary>
	/// Property BitmapOfOptionalFlags.
	/// </summary>
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	{
		internal set
		{
			m_BitmapOfOptionalFlags = value;
		}
		get
		{
			return m_BitmapOfOptionalFlags;
		}
	}
	#endregion


	#region OptionalrsrqMeasWideband_r11
	/// <summary>
	/// Property OptionalrsrqMeasWideband_r11.
	/// </summary>
	public IeDummyIE OptionalrsrqMeasWideband_r11
	{
		internal set
		{
			m_OptionalrsrqMeasWideband_r11 = value;
		}
		get
		{
			return m_OptionalrsrqMeasWideband_r11;
		}
	}
	#endregion


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _template_bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_template_bitmap.Decode(frame, cursor, context, 1);
		BitmapOfOptionalFlags = _template_bitmap;
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE _rsrqMeasWideband_r11 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
			_rsrqMeasWideband_r11.Decode(frame, cursor, context);
			OptionalrsrqMeasWideband_r11 = _rsrqMeasWideband_r11;
		}
	}
	#endregion


}
}
namespace NORRIRA.Decoder.Messages.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeCSI_RS_ConfigZPToReleaseList_r11
{
	#region Fields

	private System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_RS_ConfigZPId_r11> m__sequence_1;

	private byte m__sequence_1_size;

	#endregion

	#region IeCSI_RS_ConfigZPToReleaseList_r11 Members


	#region _sequence_1_size
	/// <summary>
	/// Property _sequence_1_size.
	/// </summary>
	public byte _sequence_1_size
	{
		internal set
		{
			m__sequence_1_size = value;
		}
		get
		{
			return m__sequence_1_size;
		}
	}
	#endregion


	#region _sequence_1
	/// <summary>
	/// Property _sequence_1.
	/// </summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_RS_ConfigZPId_r11> _sequence_1
	{
		internal set
		{
			m__sequence_1 = value;
		}
		get
		{
			if ( m__sequence_1 == null )
			{
				m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_RS_ConfigZPId_r11>(new List<IeCSI_RS_ConfigZPId_r11>());
			}
			return m__sequence_1;
		}
	}
	#endregion


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
		int _recordlength = _sequence_1_size > 4 ? 4 : _sequence_1_size;
		List<IeCSI_RS_ConfigZPId_r11> m_sequence_listGen = new List<IeCSI_RS_ConfigZPId_r11>(_recordlength);
		for ( int i = 0; i < 4 && i < _sequence_1_size; i++ )
		{
			IeCSI_RS_ConfigZPId_r11 _instance_m__sequence_1 = new IeCSI_RS_ConfigZPId_r11();
			_instance_m__sequence_1.Decode(frame, cursor, context);
			m_sequence_listGen.Add(_instance_m__sequence_1);
		}
		System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_RS_ConfigZPId_r11> _sequence_1_ = new System.Collections.ObjectModel.ReadOnlyCollection<IeCSI_RS_ConfigZPId_r11>(m_sequence_listGen);
		_sequence_1 = _sequence_1_;
	}
	#endregion


}
}
