using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// This is the class defining the message IeMBMS_ModifiedServiceList_v770ext
	/// asn.1 production code
	///     _sequence_1 : 
	///        _sequence_1_size : integer([1..32])
	///        _sequence_1 : 
	///           next element: IeMBMS_ModifiedService_v770ext(:optional)
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_ModifiedServiceList_v770ext
	{
		public byte _sequence_1_size { get; internal set; }
		ReadOnlyCollection<IeMBMS_ModifiedService_v770ext> m__sequence_1;
		public ReadOnlyCollection<IeMBMS_ModifiedService_v770ext> _sequence_1
		{
			get => m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeMBMS_ModifiedService_v770ext>(new List<IeMBMS_ModifiedService_v770ext>()));
			internal set => m__sequence_1 = value;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			const int _sequence_1_downLimit = 1;
			const int _sequence_1_upLimit = 32;
			var _sequence_1__capacity = Math.Min((int)_sequence_1_size, _sequence_1_upLimit);
			var _sequence_1_locvar = new List<IeMBMS_ModifiedService_v770ext>(_sequence_1__capacity);
			for (var i = _sequence_1_downLimit - 1; i < _sequence_1_upLimit && i < _sequence_1_size; i++)
			{
				var _sequence_1_item = new IeMBMS_ModifiedService_v770ext();
				_sequence_1_item.Decode(frame, cursor, context);
				_sequence_1_locvar.Add(_sequence_1_item);
			}
			_sequence_1 = new ReadOnlyCollection<IeMBMS_ModifiedService_v770ext>(_sequence_1_locvar);
		}
	}

	/// <summary>
	/// This is the class defining the message IeCellAccessRestriction
	/// asn.1 production code
	///     BitmapOfOptionalFlags : IeAsn1OptionalBitmap(1)
	///     cellBarred : IeCellBarred
	///     cellReservedForOperatorUse : _enum(barred,notBarred)
	///     cellReservationExtension : _enum(barred,notBarred)
	///     ..
	///     ..
	///     ..
	///     OptionalaccessClassBarredList : IeAccessClassBarredList(:optional)
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCellAccessRestriction
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeCellBarred cellBarred { get; internal set; }
		public ReservedIndicator cellReservedForOperatorUse { get; internal set; }
		public ReservedIndicator cellReservationExtension { get; internal set; }
		public IeAccessClassBarredList OptionalaccessClassBarredList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//To Process optional element BitmapOfOptionalFlags
			var BitmapOfOptionalFlags_locvar = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_locvar.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_locvar;

			//Get cellBarred
			var cellBarred_locvar = new IeCellBarred();
			cellBarred_locvar.Decode(frame, cursor, context);
			cellBarred = cellBarred_locvar;

			//Get cellReservedForOperatorUse
			var cellReservedForOperatorUse_locvar = (ReservedIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cellReservedForOperatorUse = cellReservedForOperatorUse_locvar;

			//Get cellReservationExtension
			var cellReservationExtension_locvar = (ReservedIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cellReservationExtension = cellReservationExtension_locvar;

			//We need to decode the optional element for OptionalaccessClassBarredList
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				var OptionalaccessClassBarredList_locvar = new IeAccessClassBarredList();
				OptionalaccessClassBarredList_locvar.Decode(frame, cursor, context);
				OptionalaccessClassBarredList = OptionalaccessClassBarredList_locvar;
			}
		}
	}

	/// <summary>
	/// This is the class defining the message IeUE_Positioning_CipherParameters
	/// asn.1 production code
	///     _BitStringArray_cipheringKeyFlag : _BitString(1)
	///     cipheringSerialNumber : CipheringSerialNumber
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_CipherParameters
	{
		const int _BitStringArray_cipheringKeyFlag_Size = 1;
		ReadOnlyCollection<byte> m__BitStringArray_cipheringKeyFlag;
		public ReadOnlyCollection<byte> _BitStringArray_cipheringKeyFlag
		{
			get => m__BitStringArray_cipheringKeyFlag ?? (m__BitStringArray_cipheringKeyFlag = new ReadOnlyCollection<byte>(new List<byte>()));
			internal set => m__BitStringArray_cipheringKeyFlag = value;
		}
		public ushort cipheringSerialNumber { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Get _BitStringArray
			var _BitStringArray_cipheringKeyFlag_locvar = new List<byte>(_BitStringArray_cipheringKeyFlag_Size);
			for (uint i = 0; i < 1; i++)
			{
				_BitStringArray_cipheringKeyFlag_locvar.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_cipheringKeyFlag = new ReadOnlyCollection<byte>(_BitStringArray_cipheringKeyFlag_locvar);

			//Get cipheringSerialNumber
			var cipheringSerialNumber_locvar = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			cipheringSerialNumber = cipheringSerialNumber_locvar;
		}
	}

	/// <summary>
	/// This is the class defining the message IeRSR_VCC_Info
	/// asn.1 production code
	///     BitmapOfOptionalFlags : IeAsn1OptionalBitmap(1)
	///     OptionalTag_nonce : 
	///        _BitStringArray_nonce : _BitString(128)
	///     ..
	///     ..
	///     ..
	///     _OctetStringSize_ims_Information : integer([1..32])
	///     _OctetStringArray_ims_Information : Hex
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRSR_VCC_Info
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public Tagnonce Optionalnonce { get; internal set; }
		public byte _OctetStringSize_ims_Information { get; internal set; }
		ReadOnlyCollection<byte> m__OctetStringArray_ims_Information;
		public ReadOnlyCollection<byte> _OctetStringArray_ims_Information
		{
			get => m__OctetStringArray_ims_Information ?? (m__OctetStringArray_ims_Information = new ReadOnlyCollection<byte>(new List<byte>()));
			internal set => m__OctetStringArray_ims_Information = value;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//To Process optional element BitmapOfOptionalFlags
			var BitmapOfOptionalFlags_locvar = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_locvar.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_locvar;

			//We need to decode the optional element for nonce
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				var Optionalnonce_locvar = new Tagnonce();
				Optionalnonce_locvar.Decode(frame, cursor, context);
				Optionalnonce = Optionalnonce_locvar;
			}

			_OctetStringSize_ims_Information = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			const int _OctetStringArray_ims_Information_downLimit = 1;
			const int _OctetStringArray_ims_Information_upLimit = 32;
			var _OctetStringArray_ims_Information__capacity = Math.Min((int)_OctetStringSize_ims_Information, _OctetStringArray_ims_Information_upLimit);
			var _OctetStringArray_ims_Information_locvar = new List<byte>(_OctetStringArray_ims_Information__capacity);
			for (var i = _OctetStringArray_ims_Information_downLimit - 1; i < _OctetStringArray_ims_Information_upLimit && i < _OctetStringSize_ims_Information; i++)
			{
				_OctetStringArray_ims_Information_locvar.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			_OctetStringArray_ims_Information = new ReadOnlyCollection<byte>(_OctetStringArray_ims_Information_locvar);
		}

		/// <summary>
		/// This is the class defining the message Tag
		/// asn.1 production code
		///     _BitStringArray_nonce : _BitString(128)
		/// End of asn.1 production code
		/// </summary>
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagnonce
		{
			const int _BitStringArray_nonce_Size = 128;
			ReadOnlyCollection<byte> m__BitStringArray_nonce;
			public ReadOnlyCollection<byte> _BitStringArray_nonce
			{
				get => m__BitStringArray_nonce ?? (m__BitStringArray_nonce = new ReadOnlyCollection<byte>(new List<byte>()));
				internal set => m__BitStringArray_nonce = value;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
				//Get _BitStringArray
				var _BitStringArray_nonce_locvar = new List<byte>(_BitStringArray_nonce_Size);
				for (uint i = 0; i < 128; i++)
				{
					_BitStringArray_nonce_locvar.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				_BitStringArray_nonce = new ReadOnlyCollection<byte>(_BitStringArray_nonce_locvar);
			}
		}
	}

	/// <summary>
	/// This is the class defining the message IeSysInfoType12_va80ext_IEs
	/// asn.1 production code
	///     BitmapOfOptionalFlags : IeAsn1OptionalBitmap(1)
	///     ..
	///     ..
	///     ..
	///     OptionalmultipleFrequencyInfoListFDD : IeMultipleFrequencyInfoListFDD(:optional)
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType12_va80ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMultipleFrequencyInfoListFDD OptionalmultipleFrequencyInfoListFDD { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//To Process optional element BitmapOfOptionalFlags
			var BitmapOfOptionalFlags_locvar = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_locvar.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_locvar;

			//We need to decode the optional element for OptionalmultipleFrequencyInfoListFDD
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				var OptionalmultipleFrequencyInfoListFDD_locvar = new IeMultipleFrequencyInfoListFDD();
				OptionalmultipleFrequencyInfoListFDD_locvar.Decode(frame, cursor, context);
				OptionalmultipleFrequencyInfoListFDD = OptionalmultipleFrequencyInfoListFDD_locvar;
			}
		}
	}

	/// <summary>
	/// This is the class defining the message IeRRCConnectionSetupComplete_v7e0ext_IEs
	/// asn.1 production code
	///     ue-RadioAccessCapability : IeUE_RadioAccessCapability_v7e0ext
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionSetupComplete_v7e0ext_IEs
	{
		public IeUE_RadioAccessCapability_v7e0ext ue_RadioAccessCapability { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Get ue-RadioAccessCapability
			var ue_RadioAccessCapability_locvar = new IeUE_RadioAccessCapability_v7e0ext();
			ue_RadioAccessCapability_locvar.Decode(frame, cursor, context);
			ue_RadioAccessCapability = ue_RadioAccessCapability_locvar;
		}
	}

	/// <summary>
	/// This is the class defining the message IeRRCConnectionSetupComplete_v650ext_IEs
	/// asn.1 production code
	///     ue-RadioAccessCapability-v650ext : IeUE_RadioAccessCapability_v650ext
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionSetupComplete_v650ext_IEs
	{
		public IeUE_RadioAccessCapability_v650ext ue_RadioAccessCapability_v650ext { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Get ue-RadioAccessCapability_v650ext
			var ue_RadioAccessCapability_v650ext_locvar = new IeUE_RadioAccessCapability_v650ext();
			ue_RadioAccessCapability_v650ext_locvar.Decode(frame, cursor, context);
			ue_RadioAccessCapability_v650ext = ue_RadioAccessCapability_v650ext_locvar;
		}
	}

	/// <summary>
	/// This is the class defining the message IeMIB_ValueTag
	/// asn.1 production code
	///     MIB_ValueTag : integer([1..8])
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMIB_ValueTag
	{
		public byte MIB_ValueTag { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MIB_ValueTag = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
		}
	}

	/// <summary>
	/// This is the class defining the message IeSysInfoType11_v7b0ext_IEs
	/// asn.1 production code
	///     BitmapOfOptionalFlags : IeAsn1OptionalBitmap(1)
	///     OptionalnewInterFreqCellList : IeNewInterFreqCellList_v7b0ext(:optional)
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType11_v7b0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeNewInterFreqCellList_v7b0ext OptionalnewInterFreqCellList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//To Process optional element BitmapOfOptionalFlags
			var BitmapOfOptionalFlags_locvar = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_locvar.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_locvar;

			//We need to decode the optional element for OptionalnewInterFreqCellList
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				var OptionalnewInterFreqCellList_locvar = new IeNewInterFreqCellList_v7b0ext();
				OptionalnewInterFreqCellList_locvar.Decode(frame, cursor, context);
				OptionalnewInterFreqCellList = OptionalnewInterFreqCellList_locvar;
			}
		}
	}

	/// <summary>
	/// This is the class defining the message IeSysInfoType15_3bis_va40ext_IEs
	/// asn.1 production code
	///     BitmapOfOptionalFlags : IeAsn1OptionalBitmap(2)
	///     Optionalue_Positioning_GANSS_Almanac : IeUE_Positioning_GANSS_Almanac_va40ext
	///     Optionalue_positioning_GANSS_TimeModels : IeUE_Positioning_GANSS_TimeModels_va40ext
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType15_3bis_va40ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_Positioning_GANSS_Almanac_va40ext Optionalue_Positioning_GANSS_Almanac { get; internal set; }
		public IeUE_Positioning_GANSS_TimeModels_va40ext Optionalue_positioning_GANSS_TimeModels { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//To Process optional element BitmapOfOptionalFlags
			var BitmapOfOptionalFlags_locvar = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_locvar.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_locvar;

			//We need to decode the optional element for Optionalue_Positioning_GANSS_Almanac
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				var Optionalue_Positioning_GANSS_Almanac_locvar = new IeUE_Positioning_GANSS_Almanac_va40ext();
				Optionalue_Positioning_GANSS_Almanac_locvar.Decode(frame, cursor, context);
				Optionalue_Positioning_GANSS_Almanac = Optionalue_Positioning_GANSS_Almanac_locvar;
			}

			//We need to decode the optional element for Optionalue_positioning_GANSS_TimeModels
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
				var Optionalue_positioning_GANSS_TimeModels_locvar = new IeUE_Positioning_GANSS_TimeModels_va40ext();
				Optionalue_positioning_GANSS_TimeModels_locvar.Decode(frame, cursor, context);
				Optionalue_positioning_GANSS_TimeModels = Optionalue_positioning_GANSS_TimeModels_locvar;
			}
		}
	}

	/// <summary>
	/// This is the class defining the message IeRL_AdditionInformationList_SecULFreq
	/// asn.1 production code
	///     _sequence_1 : 
	///        _sequence_1_size : integer([1..3])
	///        _sequence_1 : 
	///           next element: IeRL_AdditionInformation_SecULFreq(:optional)
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRL_AdditionInformationList_SecULFreq
	{
		public byte _sequence_1_size { get; internal set; }
		ReadOnlyCollection<IeRL_AdditionInformation_SecULFreq> m__sequence_1;
		public ReadOnlyCollection<IeRL_AdditionInformation_SecULFreq> _sequence_1
		{
			get => m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeRL_AdditionInformation_SecULFreq>(new List<IeRL_AdditionInformation_SecULFreq>()));
			internal set => m__sequence_1 = value;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
			const int _sequence_1_downLimit = 1;
			const int _sequence_1_upLimit = 3;
			var _sequence_1__capacity = Math.Min((int)_sequence_1_size, _sequence_1_upLimit);
			var _sequence_1_locvar = new List<IeRL_AdditionInformation_SecULFreq>(_sequence_1__capacity);
			for (var i = _sequence_1_downLimit - 1; i < _sequence_1_upLimit && i < _sequence_1_size; i++)
			{
				var _sequence_1_item = new IeRL_AdditionInformation_SecULFreq();
				_sequence_1_item.Decode(frame, cursor, context);
				_sequence_1_locvar.Add(_sequence_1_item);
			}
			_sequence_1 = new ReadOnlyCollection<IeRL_AdditionInformation_SecULFreq>(_sequence_1_locvar);
		}
	}

	/// <summary>
	/// This is the class defining the message IeUE_ConnTimersAndConstants_r5
	/// asn.1 production code
	///     BitmapOfOptionalFlags : IeAsn1OptionalBitmap(22)
	///     Optionalt_301 : T_301
	///     Optionaln_301 : IeN_301
	///     Optionalt_302 : T_302
	///     Optionaln_302 : IeN_302
	///     Optionalt_304 : T_304
	///     Optionaln_304 : IeN_304
	///     Optionalt_305 : T_305
	///     Optionalt_307 : T_307
	///     Optionalt_308 : T_308
	///     Optionalt_309 : IeT_309
	///     Optionalt_310 : T_310
	///     Optionaln_310 : IeN_310
	///     Optionalt_311 : T_311
	///     Optionalt_312 : IeT_312
	///     Optionaln_312 : N_312_r5
	///     Optionalt_313 : IeT_313
	///     Optionaln_313 : N_313
	///     Optionalt_314 : T_314
	///     Optionalt_315 : T_315
	///     Optionaln_315 : N_315_r5
	///     Optionalt_316 : T_316
	///     Optionalt_317 : T_317
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_ConnTimersAndConstants_r5
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public T_301? Optionalt_301 { get; internal set; }
		public IeN_301 Optionaln_301 { get; internal set; }
		public T_302? Optionalt_302 { get; internal set; }
		public IeN_302 Optionaln_302 { get; internal set; }
		public T_304? Optionalt_304 { get; internal set; }
		public IeN_304 Optionaln_304 { get; internal set; }
		public T_305? Optionalt_305 { get; internal set; }
		public T_307? Optionalt_307 { get; internal set; }
		public T_308? Optionalt_308 { get; internal set; }
		public IeT_309 Optionalt_309 { get; internal set; }
		public T_310? Optionalt_310 { get; internal set; }
		public IeN_310 Optionaln_310 { get; internal set; }
		public T_311? Optionalt_311 { get; internal set; }
		public IeT_312 Optionalt_312 { get; internal set; }
		public N_312_r5? Optionaln_312 { get; internal set; }
		public IeT_313 Optionalt_313 { get; internal set; }
		public N_313? Optionaln_313 { get; internal set; }
		public T_314? Optionalt_314 { get; internal set; }
		public T_315? Optionalt_315 { get; internal set; }
		public N_315_r5? Optionaln_315 { get; internal set; }
		public T_316? Optionalt_316 { get; internal set; }
		public T_317? Optionalt_317 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//To Process optional element BitmapOfOptionalFlags
			var BitmapOfOptionalFlags_locvar = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_locvar.Decode(frame, cursor, context, 22);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_locvar;

			//We need to decode the optional element for Optionalt_301
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				var Optionalt_301_locvar = (T_301)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionalt_301 = Optionalt_301_locvar;
			}

			//We need to decode the optional element for Optionaln_301
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
				var Optionaln_301_locvar = new IeN_301();
				Optionaln_301_locvar.Decode(frame, cursor, context);
				Optionaln_301 = Optionaln_301_locvar;
			}

			//We need to decode the optional element for Optionalt_302
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
				var Optionalt_302_locvar = (T_302)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionalt_302 = Optionalt_302_locvar;
			}

			//We need to decode the optional element for Optionaln_302
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
				var Optionaln_302_locvar = new IeN_302();
				Optionaln_302_locvar.Decode(frame, cursor, context);
				Optionaln_302 = Optionaln_302_locvar;
			}

			//We need to decode the optional element for Optionalt_304
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
				var Optionalt_304_locvar = (T_304)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_304 = Optionalt_304_locvar;
			}

			//We need to decode the optional element for Optionaln_304
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
				var Optionaln_304_locvar = new IeN_304();
				Optionaln_304_locvar.Decode(frame, cursor, context);
				Optionaln_304 = Optionaln_304_locvar;
			}

			//We need to decode the optional element for Optionalt_305
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
				var Optionalt_305_locvar = (T_305)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_305 = Optionalt_305_locvar;
			}

			//We need to decode the optional element for Optionalt_307
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
				var Optionalt_307_locvar = (T_307)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_307 = Optionalt_307_locvar;
			}

			//We need to decode the optional element for Optionalt_308
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
				var Optionalt_308_locvar = (T_308)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				Optionalt_308 = Optionalt_308_locvar;
			}

			//We need to decode the optional element for Optionalt_309
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
				var Optionalt_309_locvar = new IeT_309();
				Optionalt_309_locvar.Decode(frame, cursor, context);
				Optionalt_309 = Optionalt_309_locvar;
			}

			//We need to decode the optional element for Optionalt_310
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {
				var Optionalt_310_locvar = (T_310)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_310 = Optionalt_310_locvar;
			}

			//We need to decode the optional element for Optionaln_310
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)) {
				var Optionaln_310_locvar = new IeN_310();
				Optionaln_310_locvar.Decode(frame, cursor, context);
				Optionaln_310 = Optionaln_310_locvar;
			}

			//We need to decode the optional element for Optionalt_311
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)) {
				var Optionalt_311_locvar = (T_311)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_311 = Optionalt_311_locvar;
			}

			//We need to decode the optional element for Optionalt_312
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)) {
				var Optionalt_312_locvar = new IeT_312();
				Optionalt_312_locvar.Decode(frame, cursor, context);
				Optionalt_312 = Optionalt_312_locvar;
			}

			//We need to decode the optional element for Optionaln_312
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)) {
				var Optionaln_312_locvar = (N_312_r5)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionaln_312 = Optionaln_312_locvar;
			}

			//We need to decode the optional element for Optionalt_313
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)) {
				var Optionalt_313_locvar = new IeT_313();
				Optionalt_313_locvar.Decode(frame, cursor, context);
				Optionalt_313 = Optionalt_313_locvar;
			}

			//We need to decode the optional element for Optionaln_313
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)) {
				var Optionaln_313_locvar = (N_313)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionaln_313 = Optionaln_313_locvar;
			}

			//We need to decode the optional element for Optionalt_314
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)) {
				var Optionalt_314_locvar = (T_314)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_314 = Optionalt_314_locvar;
			}

			//We need to decode the optional element for Optionalt_315
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)) {
				var Optionalt_315_locvar = (T_315)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_315 = Optionalt_315_locvar;
			}

			//We need to decode the optional element for Optionaln_315
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)) {
				var Optionaln_315_locvar = (N_315_r5)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionaln_315 = Optionaln_315_locvar;
			}

			//We need to decode the optional element for Optionalt_316
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)) {
				var Optionalt_316_locvar = (T_316)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_316 = Optionalt_316_locvar;
			}

			//We need to decode the optional element for Optionalt_317
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)) {
				var Optionalt_317_locvar = (T_317)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalt_317 = Optionalt_317_locvar;
			}
		}
	}

	/// <summary>
	/// This is the class defining the message IeDL_InformationPerRL_List_r8
	/// asn.1 production code
	///     _sequence_1 : 
	///        _sequence_1_size : integer([1..8])
	///        _sequence_1 : 
	///           next element: IeDL_InformationPerRL_r8(:optional)
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_InformationPerRL_List_r8
	{
		public byte _sequence_1_size { get; internal set; }
		ReadOnlyCollection<IeDL_InformationPerRL_r8> m__sequence_1;
		public ReadOnlyCollection<IeDL_InformationPerRL_r8> _sequence_1
		{
			get => m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r8>(new List<IeDL_InformationPerRL_r8>()));
			internal set => m__sequence_1 = value;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			const int _sequence_1_downLimit = 1;
			const int _sequence_1_upLimit = 8;
			var _sequence_1__capacity = Math.Min((int)_sequence_1_size, _sequence_1_upLimit);
			var _sequence_1_locvar = new List<IeDL_InformationPerRL_r8>(_sequence_1__capacity);
			for (var i = _sequence_1_downLimit - 1; i < _sequence_1_upLimit && i < _sequence_1_size; i++)
			{
				var _sequence_1_item = new IeDL_InformationPerRL_r8();
				_sequence_1_item.Decode(frame, cursor, context);
				_sequence_1_locvar.Add(_sequence_1_item);
			}
			_sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r8>(_sequence_1_locvar);
		}
	}

	/// <summary>
	/// This is the class defining the message IeSysInfoType11bis_v7b0ext_IEs
	/// asn.1 production code
	///     BitmapOfOptionalFlags : IeAsn1OptionalBitmap(1)
	///     OptionalnewInterFreqCellList : IeNewInterFreqCellList_v7b0ext(:optional)
	/// End of asn.1 production code
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType11bis_v7b0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeNewInterFreqCellList_v7b0ext OptionalnewInterFreqCellList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//To Process optional element BitmapOfOptionalFlags
			var BitmapOfOptionalFlags_locvar = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_locvar.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlags_locvar;

			//We need to decode the optional element for OptionalnewInterFreqCellList
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
				var OptionalnewInterFreqCellList_locvar = new IeNewInterFreqCellList_v7b0ext();
				OptionalnewInterFreqCellList_locvar.Decode(frame, cursor, context);
				OptionalnewInterFreqCellList = OptionalnewInterFreqCellList_locvar;
			}
		}
	}
}
