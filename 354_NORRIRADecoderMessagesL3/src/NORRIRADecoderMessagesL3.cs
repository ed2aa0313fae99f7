using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEventResultsOnSecUlFreq {
	public IeIntraFreqEventResultsOnSecUlFreq intraFreqEventResults { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeIntraFreqEventResultsOnSecUlFreq intraFreqEventResults = new IeIntraFreqEventResultsOnSecUlFreq();
		intraFreqEventResults.Decode(frame, cursor, context);
		this.intraFreqEventResults = intraFreqEventResults;
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCapabilityUpdateRequirement_r5 {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public byte ue_RadioCapabilityFDDUpdateRequirement_FDD { get; internal set; }
	public byte ue_RadioCapabilityTDDUpdateRequirement_TDD384 { get; internal set; }
	public byte ue_RadioCapabilityTDDUpdateRequirement_TDD128 { get; internal set; }
	public IeSystemSpecificCapUpdateReqList_r5 OptionalsystemSpecificCapUpdateReqList { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		ue_RadioCapabilityFDDUpdateRequirement_FDD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		ue_RadioCapabilityTDDUpdateRequirement_TDD384 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		ue_RadioCapabilityTDDUpdateRequirement_TDD128 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeSystemSpecificCapUpdateReqList_r5 OptionalsystemSpecificCapUpdateReqList = new IeSystemSpecificCapUpdateReqList_r5();
			OptionalsystemSpecificCapUpdateReqList.Decode(frame, cursor, context);
			this.OptionalsystemSpecificCapUpdateReqList = OptionalsystemSpecificCapUpdateReqList;
		}
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCapabilityUpdateRequirement_r4 {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public byte ue_RadioCapabilityFDDUpdateRequirement_FDD { get; internal set; }
	public byte ue_RadioCapabilityTDDUpdateRequirement_TDD384 { get; internal set; }
	public byte ue_RadioCapabilityTDDUpdateRequirement_TDD128 { get; internal set; }
	public IeSystemSpecificCapUpdateReqList OptionalsystemSpecificCapUpdateReqList { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		ue_RadioCapabilityFDDUpdateRequirement_FDD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		ue_RadioCapabilityTDDUpdateRequirement_TDD384 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		ue_RadioCapabilityTDDUpdateRequirement_TDD128 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeSystemSpecificCapUpdateReqList OptionalsystemSpecificCapUpdateReqList = new IeSystemSpecificCapUpdateReqList();
			OptionalsystemSpecificCapUpdateReqList.Decode(frame, cursor, context);
			this.OptionalsystemSpecificCapUpdateReqList = OptionalsystemSpecificCapUpdateReqList;
		}
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMeasuredResultsList_v860ext {
	public byte _sequence_1_size { get; internal set; }
	private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
	public ReadOnlyCollection<_sequence_1Element> _sequence_1 {
		get { if(m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new System.Collections.Generic.List<_sequence_1Element>()); } return m__sequence_1; }
 		internal set { m__sequence_1 = value; }
	}


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class _sequence_1Element {
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMeasuredResults_v860ext OptionalmeasuredResults { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				IeMeasuredResults_v860ext OptionalmeasuredResults = new IeMeasuredResults_v860ext();
				OptionalmeasuredResults.Decode(frame, cursor, context);
				this.OptionalmeasuredResults = OptionalmeasuredResults;
			}
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		_sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
		System.Collections.Generic.List<_sequence_1Element> _sequence_1ListValue = new System.Collections.Generic.List<_sequence_1Element>(_sequence_1_size > 4 ? 4 : _sequence_1_size);
		for (int _sequence_1Index = 0; _sequence_1Index < 4 && _sequence_1Index < _sequence_1_size; _sequence_1Index++) {
			_sequence_1Element _sequence_1Value = new _sequence_1Element();
			_sequence_1Value.Decode(frame, cursor, context);
			_sequence_1ListValue.Add(_sequence_1Value);
		}
		_sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_sequence_1ListValue);
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSysInfoType12_v7b0ext_IEs {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeNewInterFreqCellList_v7b0ext OptionalnewInterFreqCellList { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeNewInterFreqCellList_v7b0ext OptionalnewInterFreqCellList = new IeNewInterFreqCellList_v7b0ext();
			OptionalnewInterFreqCellList.Decode(frame, cursor, context);
			this.OptionalnewInterFreqCellList = OptionalnewInterFreqCellList;
		}
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_SecurityInformation {
	public IeSTART_Value start_CS { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeSTART_Value start_CS = new IeSTART_Value();
		start_CS.Decode(frame, cursor, context);
		this.start_CS = start_CS;
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCCTrCH_PowerControlInfo_r7 {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeTFCS_Identity Optionaltfcs_Identity { get; internal set; }
	public IeUL_DPCH_PowerControlInfo_r7 ul_DPCH_PowerControlInfo { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeTFCS_Identity Optionaltfcs_Identity = new IeTFCS_Identity();
			Optionaltfcs_Identity.Decode(frame, cursor, context);
			this.Optionaltfcs_Identity = Optionaltfcs_Identity;
		}
		IeUL_DPCH_PowerControlInfo_r7 ul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfo_r7();
		ul_DPCH_PowerControlInfo.Decode(frame, cursor, context);
		this.ul_DPCH_PowerControlInfo = ul_DPCH_PowerControlInfo;
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCCTrCH_PowerControlInfo_r5 {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeTFCS_Identity Optionaltfcs_Identity { get; internal set; }
	public IeUL_DPCH_PowerControlInfo_r5 ul_DPCH_PowerControlInfo { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeTFCS_Identity Optionaltfcs_Identity = new IeTFCS_Identity();
			Optionaltfcs_Identity.Decode(frame, cursor, context);
			this.Optionaltfcs_Identity = Optionaltfcs_Identity;
		}
		IeUL_DPCH_PowerControlInfo_r5 ul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfo_r5();
		ul_DPCH_PowerControlInfo.Decode(frame, cursor, context);
		this.ul_DPCH_PowerControlInfo = ul_DPCH_PowerControlInfo;
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCCTrCH_PowerControlInfo_r4 {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeTFCS_Identity Optionaltfcs_Identity { get; internal set; }
	public IeUL_DPCH_PowerControlInfo_r4 ul_DPCH_PowerControlInfo { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeTFCS_Identity Optionaltfcs_Identity = new IeTFCS_Identity();
			Optionaltfcs_Identity.Decode(frame, cursor, context);
			this.Optionaltfcs_Identity = Optionaltfcs_Identity;
		}
		IeUL_DPCH_PowerControlInfo_r4 ul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfo_r4();
		ul_DPCH_PowerControlInfo.Decode(frame, cursor, context);
		this.ul_DPCH_PowerControlInfo = ul_DPCH_PowerControlInfo;
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSysInfoType11_v6b0ext_IEs {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeInterFreqRACHReportingInfo OptionalinterFreqRACHReportingInfo { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeInterFreqRACHReportingInfo OptionalinterFreqRACHReportingInfo = new IeInterFreqRACHReportingInfo();
			OptionalinterFreqRACHReportingInfo.Decode(frame, cursor, context);
			this.OptionalinterFreqRACHReportingInfo = OptionalinterFreqRACHReportingInfo;
		}
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCommonERGCHInfoFDD {
	public byte _choice_2 { get; internal set; }
	public Tagcontinue_ Optionalcontinue_ { get; internal set; }
	public TagnewConfiguration OptionalnewConfiguration { get; internal set; }

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagcontinue_ {

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagnewConfiguration {
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
		private ReadOnlyCollection<byte> m__BitStringArray_eRGCHNeighbourCellList;
		public ReadOnlyCollection<byte> _BitStringArray_eRGCHNeighbourCellList {
			get { if(m__BitStringArray_eRGCHNeighbourCellList == null) { m__BitStringArray_eRGCHNeighbourCellList = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>()); } return m__BitStringArray_eRGCHNeighbourCellList; }
 			internal set { m__BitStringArray_eRGCHNeighbourCellList = value; }
		}
		public byte _sequence_1_size { get; internal set; }
		private ReadOnlyCollection<IeCommonERGCHChannelConfig> m__sequence_1;
		public ReadOnlyCollection<IeCommonERGCHChannelConfig> _sequence_1 {
			get { if(m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeCommonERGCHChannelConfig>(new System.Collections.Generic.List<IeCommonERGCHChannelConfig>()); } return m__sequence_1; }
 			internal set { m__sequence_1 = value; }
		}
		public byte? OptionalminimumServingGrantValue { get; internal set; }
		public IeReportingRange reportingRange { get; internal set; }
		public FilterCoefficient? OptionalfilterCoefficient { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsnewConfiguration.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlagsnewConfiguration = BitmapOfOptionalFlagsnewConfiguration;
			System.Collections.Generic.List<byte> _BitStringArray_eRGCHNeighbourCellListValue = new System.Collections.Generic.List<byte>(32);
			for (int _BitStringArray_eRGCHNeighbourCellListIndex = 0; _BitStringArray_eRGCHNeighbourCellListIndex < 32; _BitStringArray_eRGCHNeighbourCellListIndex++) {
				_BitStringArray_eRGCHNeighbourCellListValue.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_eRGCHNeighbourCellList = new ReadOnlyCollection<byte>(_BitStringArray_eRGCHNeighbourCellListValue);
			_sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			System.Collections.Generic.List<IeCommonERGCHChannelConfig> _sequence_1ListValue = new System.Collections.Generic.List<IeCommonERGCHChannelConfig>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
			for (int _sequence_1Index = 0; _sequence_1Index < 32 && _sequence_1Index < _sequence_1_size; _sequence_1Index++) {
				IeCommonERGCHChannelConfig _sequence_1Value = new IeCommonERGCHChannelConfig();
				_sequence_1Value.Decode(frame, cursor, context);
				_sequence_1ListValue.Add(_sequence_1Value);
			}
			_sequence_1 = new ReadOnlyCollection<IeCommonERGCHChannelConfig>(_sequence_1ListValue);
			if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0)) {
				this.OptionalminimumServingGrantValue = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
			IeReportingRange reportingRange = new IeReportingRange();
			reportingRange.Decode(frame, cursor, context);
			this.reportingRange = reportingRange;
			if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1)) {
				int OptionalfilterCoefficient= (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.OptionalfilterCoefficient = (FilterCoefficient) OptionalfilterCoefficient;
			}
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		switch (_choice_2 ) {
			case 0:
			Tagcontinue_ Optionalcontinue_ = new Tagcontinue_();
			Optionalcontinue_.Decode(frame, cursor, context);
			this.Optionalcontinue_ = Optionalcontinue_;
			break;
			case 1:
			TagnewConfiguration OptionalnewConfiguration = new TagnewConfiguration();
			OptionalnewConfiguration.Decode(frame, cursor, context);
			this.OptionalnewConfiguration = OptionalnewConfiguration;
			break;
		}
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMBMS_PreferredFrequencyInfo_r6 {
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public byte? OptionalmbmsPreferredFrequency { get; internal set; }
	public byte _choice_2 { get; internal set; }
	public MBMS_Qoffset? Optionalmbms_Qoffset { get; internal set; }
	public byte? Optionalmbms_HCSoffset { get; internal set; }
	public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			this.OptionalmbmsPreferredFrequency = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
		}
		_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		switch (_choice_2 ) {
			case 0:
			int Optionalmbms_Qoffset = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.Optionalmbms_Qoffset = (MBMS_Qoffset) Optionalmbms_Qoffset;
			break;
			case 1:
			this.Optionalmbms_HCSoffset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			break;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
			int Optionalmbms_PL_ServiceRestrictInfo = 0;
			this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6) Optionalmbms_PL_ServiceRestrictInfo;
		}
	}
}
}

namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUECapabilityInformation_v7e0ext_IEs {
	public IeUE_RadioAccessCapability_v7e0ext ue_RadioAccessCapability { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeUE_RadioAccessCapability_v7e0ext ue_RadioAccessCapability = new IeUE_RadioAccessCapability_v7e0ext();
		ue_RadioAccessCapability.Decode(frame, cursor, context);
		this.ue_RadioAccessCapability = ue_RadioAccessCapability;
	}
}
}
