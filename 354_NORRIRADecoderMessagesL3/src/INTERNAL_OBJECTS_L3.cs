using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.Security.Permissions;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

//
// EMPSL Generated file -- start
//
// Warning : Editing this file might have unexpected consequences
// 
//
namespace NORRIRA.Decoder.Messages.L3{
    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    	public class IeLoggedMeasInterfreqNeighbourList_TDD128
	{
		private ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128> m__sequence_1 = null;
		public	byte _sequence_1_size { get; internal set; }
		public	ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128> _sequence_1{
			get
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128>(new List<IeLoggedMeasNeighbourMeas_TDD128>());
				return m__sequence_1;
			}
			internal set{m__sequence_1 = value;}
		}

		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			_sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)1);
			int capacity = (_sequence_1_size <= (byte)8) ? (int)(_sequence_1_size) : 8;
			List<IeLoggedMeasNeighbourMeas_TDD128> value = new List<IeLoggedMeasNeighbourMeas_TDD128>(capacity);
			for (int i=0; i<8 && i<_sequence_1_size;++i){
				IeLoggedMeasNeighbourMeas_TDD128 item = new IeLoggedMeasNeighbourMeas_TDD128();
				item.Decode(frame, cursor, context);
				value.Add(item);
			}
			this._sequence_1 = new ReadOnlyCollection<IeLoggedMeasNeighbourMeas_TDD128>(value);
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeGANSSSatelliteInformation_va40ext
	{
		public	IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public	IeAzimuthAndElevation_va40ext OptionalazimuthAndElevation { get; internal set; }
		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)){
				IeAzimuthAndElevation_va40ext localOptionalazimuthAndElevation = new IeAzimuthAndElevation_va40ext();
				localOptionalazimuthAndElevation.Decode(frame, cursor, context);
				this.OptionalazimuthAndElevation = localOptionalazimuthAndElevation;
			}
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeUE_Positioning_GPS_IonosphericModel
	{
		private ReadOnlyCollection<byte> m__BitStringArray_alpha0 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_alpha0{
			get
			{
				if (m__BitStringArray_alpha0 == null)
					m__BitStringArray_alpha0 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_alpha0;
			}
			internal set{m__BitStringArray_alpha0 = value;}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_alpha1 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_alpha1{
			get
			{
				if (m__BitStringArray_alpha1 == null)
					m__BitStringArray_alpha1 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_alpha1;
			}
			internal set{m__BitStringArray_alpha1 = value;}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_alpha2 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_alpha2{
			get
			{
				if (m__BitStringArray_alpha2 == null)
					m__BitStringArray_alpha2 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_alpha2;
			}
			internal set{m__BitStringArray_alpha2 = value;}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_alpha3 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_alpha3{
			get
			{
				if (m__BitStringArray_alpha3 == null)
					m__BitStringArray_alpha3 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_alpha3;
			}
			internal set{m__BitStringArray_alpha3 = value;}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_beta0 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_beta0{
			get
			{
				if (m__BitStringArray_beta0 == null)
					m__BitStringArray_beta0 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_beta0;
			}
			internal set{m__BitStringArray_beta0 = value;}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_beta1 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_beta1{
			get
			{
				if (m__BitStringArray_beta1 == null)
					m__BitStringArray_beta1 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_beta1;
			}
			internal set{m__BitStringArray_beta1 = value;}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_beta2 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_beta2{
			get
			{
				if (m__BitStringArray_beta2 == null)
					m__BitStringArray_beta2 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_beta2;
			}
			internal set{m__BitStringArray_beta2 = value;}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_beta3 = null;
		public	ReadOnlyCollection<byte> _BitStringArray_beta3{
			get
			{
				if (m__BitStringArray_beta3 == null)
					m__BitStringArray_beta3 = new ReadOnlyCollection<byte>(new List<byte>());
				return m__BitStringArray_beta3;
			}
			internal set{m__BitStringArray_beta3 = value;}
		}

		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			List<byte> valueBitStringArray_alpha0 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_alpha0.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_alpha0 = new ReadOnlyCollection<byte>(valueBitStringArray_alpha0);
	
			List<byte> valueBitStringArray_alpha1 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_alpha1.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_alpha1 = new ReadOnlyCollection<byte>(valueBitStringArray_alpha1);
	
			List<byte> valueBitStringArray_alpha2 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_alpha2.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_alpha2 = new ReadOnlyCollection<byte>(valueBitStringArray_alpha2);
	
			List<byte> valueBitStringArray_alpha3 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_alpha3.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_alpha3 = new ReadOnlyCollection<byte>(valueBitStringArray_alpha3);
	
			List<byte> valueBitStringArray_beta0 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_beta0.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_beta0 = new ReadOnlyCollection<byte>(valueBitStringArray_beta0);
	
			List<byte> valueBitStringArray_beta1 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_beta1.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_beta1 = new ReadOnlyCollection<byte>(valueBitStringArray_beta1);
	
			List<byte> valueBitStringArray_beta2 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_beta2.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_beta2 = new ReadOnlyCollection<byte>(valueBitStringArray_beta2);
	
			List<byte> valueBitStringArray_beta3 = new List<byte>(8);
			for(int len=8; len>0; len--) {
				valueBitStringArray_beta3.Add(
					(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			this._BitStringArray_beta3 = new ReadOnlyCollection<byte>(valueBitStringArray_beta3);
	
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeGANSS_Storm_Flag
	{
		public	byte storm_flag_one { get; internal set; }
		public	byte storm_flag_two { get; internal set; }
		public	byte storm_flag_three { get; internal set; }
		public	byte storm_flag_four { get; internal set; }
		public	byte storm_flag_five { get; internal set; }
		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			storm_flag_one = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			storm_flag_two = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			storm_flag_three = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			storm_flag_four = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			storm_flag_five = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeCellInfoSI_RSCP
	{
		public	IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public	IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }
		public	IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }
		public	byte _choice_2 { get; internal set; }
		public	Tagfdd Optionalfdd { get; internal set; }

		public	Tagtdd Optionaltdd { get; internal set; }

		public	IeCellSelectReselectInfoSIB_11_12_RSCP OptionalcellSelectionReselectionInfo { get; internal set; }
		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			localBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)){
				IeCellIndividualOffset localOptionalcellIndividualOffset = new IeCellIndividualOffset();
				localOptionalcellIndividualOffset.Decode(frame, cursor, context);
				this.OptionalcellIndividualOffset = localOptionalcellIndividualOffset;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)){
				IeReferenceTimeDifferenceToCell localOptionalreferenceTimeDifferenceToCell = new IeReferenceTimeDifferenceToCell();
				localOptionalreferenceTimeDifferenceToCell.Decode(frame, cursor, context);
				this.OptionalreferenceTimeDifferenceToCell = localOptionalreferenceTimeDifferenceToCell;
			}
			this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2) {
				case 0: {		
						Tagfdd localfdd = new Tagfdd();
						localfdd.Decode(frame, cursor, context);
						this.Optionalfdd = localfdd;
						break;
				}		
				case 1: {		
						Tagtdd localtdd = new Tagtdd();
						localtdd.Decode(frame, cursor, context);
						this.Optionaltdd = localtdd;
						break;
				}		
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)){
				IeCellSelectReselectInfoSIB_11_12_RSCP localOptionalcellSelectionReselectionInfo = new IeCellSelectReselectInfoSIB_11_12_RSCP();
				localOptionalcellSelectionReselectionInfo.Decode(frame, cursor, context);
				this.OptionalcellSelectionReselectionInfo = localOptionalcellSelectionReselectionInfo;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public	class Tagfdd
		{
			public	IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
			public	IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; }
			public	IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power { get; internal set; }
			public	byte readSFN_Indicator { get; internal set; }
			public	byte tx_DiversityIndicator { get; internal set; }
			public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
				IeAsn1OptionalBitmap localBitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagsfdd = localBitmapOfOptionalFlagsfdd;
				if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)){
					IePrimaryCPICH_Info localOptionalprimaryCPICH_Info = new IePrimaryCPICH_Info();
					localOptionalprimaryCPICH_Info.Decode(frame, cursor, context);
					this.OptionalprimaryCPICH_Info = localOptionalprimaryCPICH_Info;
				}
				if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)){
					IePrimaryCPICH_TX_Power localOptionalprimaryCPICH_TX_Power = new IePrimaryCPICH_TX_Power();
					localOptionalprimaryCPICH_TX_Power.Decode(frame, cursor, context);
					this.OptionalprimaryCPICH_TX_Power = localOptionalprimaryCPICH_TX_Power;
				}
				readSFN_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				tx_DiversityIndicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public	class Tagtdd
		{
			public	IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
			public	IePrimaryCCPCH_Info primaryCCPCH_Info { get; internal set; }
			public	IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }
			public	IeTimeslotInfoList OptionaltimeslotInfoList { get; internal set; }
			public	byte readSFN_Indicator { get; internal set; }
			public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
				IeAsn1OptionalBitmap localBitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagstdd = localBitmapOfOptionalFlagstdd;
				IePrimaryCCPCH_Info localprimaryCCPCH_Info = new IePrimaryCCPCH_Info();
				localprimaryCCPCH_Info.Decode(frame, cursor, context);
				this.primaryCCPCH_Info = localprimaryCCPCH_Info;
				if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0)){
					IePrimaryCCPCH_TX_Power localOptionalprimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
					localOptionalprimaryCCPCH_TX_Power.Decode(frame, cursor, context);
					this.OptionalprimaryCCPCH_TX_Power = localOptionalprimaryCCPCH_TX_Power;
				}
				if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1)){
					IeTimeslotInfoList localOptionaltimeslotInfoList = new IeTimeslotInfoList();
					localOptionaltimeslotInfoList.Decode(frame, cursor, context);
					this.OptionaltimeslotInfoList = localOptionaltimeslotInfoList;
				}
				readSFN_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeDGPS_CorrectionSatInfoList_r9
	{
		private ReadOnlyCollection<IeDGPS_CorrectionSatInfo_r9> m__sequence_1 = null;
		public	byte _sequence_1_size { get; internal set; }
		public	ReadOnlyCollection<IeDGPS_CorrectionSatInfo_r9> _sequence_1{
			get
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeDGPS_CorrectionSatInfo_r9>(new List<IeDGPS_CorrectionSatInfo_r9>());
				return m__sequence_1;
			}
			internal set{m__sequence_1 = value;}
		}

		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			_sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (byte)1);
			int capacity = (_sequence_1_size <= (byte)16) ? (int)(_sequence_1_size) : 16;
			List<IeDGPS_CorrectionSatInfo_r9> value = new List<IeDGPS_CorrectionSatInfo_r9>(capacity);
			for (int i=0; i<16 && i<_sequence_1_size;++i){
				IeDGPS_CorrectionSatInfo_r9 item = new IeDGPS_CorrectionSatInfo_r9();
				item.Decode(frame, cursor, context);
				value.Add(item);
			}
			this._sequence_1 = new ReadOnlyCollection<IeDGPS_CorrectionSatInfo_r9>(value);
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeHorizontalWithVerticalVelocity
	{
		public	byte verticalSpeedDirection { get; internal set; }
		public	ushort bearing { get; internal set; }
		public	ushort horizontalSpeed { get; internal set; }
		public	byte verticalSpeed { get; internal set; }
		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			verticalSpeedDirection = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bearing = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
			horizontalSpeed = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			verticalSpeed = (byte)NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeSYNC_UL_Procedure_r4
	{
		public	byte max_SYNC_UL_Transmissions { get; internal set; }
		public	byte powerRampStep { get; internal set; }
		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			max_SYNC_UL_Transmissions = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			powerRampStep = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
	}

    //
    // EMPSL CodeGen
    //
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
		public class IeMaxPhysChPerTimeslot_LCR_r7
	{
		public	byte MaxPhysChPerTimeslot_LCR_r7 { get; internal set; }
		public	void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
			MaxPhysChPerTimeslot_LCR_r7 = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (byte)1);
		}
	}
}

//
// EMPSL Generated file -- end
//
