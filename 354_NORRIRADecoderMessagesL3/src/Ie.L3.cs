using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

#pragma warning disable 0219  // variable 'foo' is assigned but its value is never used


	namespace NORRIRA.Decoder.Messages.L3 {

#region IeGPS_TOW_Assist

/// <summary>GPS_TOW_Assist ::= SEQUENCE
///{
///	satID	SatID,
///	tlm-Message	BIT STRING(SIZE(14)),
///	alert	BIT STRING(SIZE(1)),
///	antiSpoof	BIT STRING(SIZE(1)),
///	tlm-Reserved	BIT STRING(SIZE(2))
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeGPS_TOW_Assist {

	/// <summary>Original ASN.1 Identifier: satID</summary>
	public NORRIRA.Decoder.Messages.L3.IeSatID satID { get; internal set; }

	/// <summary>Original ASN.1 Identifier: tlm-Message</summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_tlm_Message {
		// Until Decode assigns this collection, or whenever null has been assigned internally, the
		// getter creates and caches an empty read-only collection. Readers therefore never receive
		// null.
		get {
			if (m__BitStringArray_tlm_Message == null) {
				m__BitStringArray_tlm_Message = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
			}
			return m__BitStringArray_tlm_Message;
		}
		internal set {
			m__BitStringArray_tlm_Message = value;
		}
	}
	// Define the private globals for our internal data fields.
	private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_tlm_Message;

	/// <summary>Original ASN.1 Identifier: tlm-Reserved</summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_tlm_Reserved {
		// This getter follows the same rule: an empty cached collection stands in for null.
		get {
			if (m__BitStringArray_tlm_Reserved == null) {
				m__BitStringArray_tlm_Reserved = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
			}
			return m__BitStringArray_tlm_Reserved;
		}
		internal set {
			m__BitStringArray_tlm_Reserved = value;
		}
	}
	private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_tlm_Reserved;

	/// <summary>Original ASN.1 Identifier: alert</summary>
	public byte alert { get; internal set; }

	/// <summary>Original ASN.1 Identifier: antiSpoof</summary>
	public byte antiSpoof { get; internal set; }

	/// <summary>
	/// Fields are taken from the shared cursor in statement order, and each read advances it.
	/// Moving a statement therefore changes which bits every later field receives. The cursor must
	/// point at this element's first bit on entry and is left just past its last bit on return.
	/// </summary>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: satID
		NORRIRA.Decoder.Messages.L3.IeSatID satIDValue = (NORRIRA.Decoder.Messages.L3.IeSatID)(new NORRIRA.Decoder.Messages.L3.IeSatID());
; // Begin sequence "":
		satIDValue.Decode(frame, cursor, context);
		this.satID = satIDValue;

		// Decode IE: tlm-Message
		// Assign the data field for IE "tlm-Message"
		// calculate the array size to decode first
		System.Collections.Generic.List<byte> _tlm_MessageArray = new System.Collections.Generic.List<byte>(14);
		// decode array of bool
		int _tlm_Message0;
		// Each of the 14 bits is read separately and stored as its own byte holding 0 or 1; index
		// 0 is the first bit taken from the frame. The list is filled completely before it is
		// wrapped and assigned, so the property never exposes a partly built collection.
		for (_tlm_Message0 = 0; _tlm_Message0 < 14; _tlm_Message0++) {
			_tlm_MessageArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_tlm_Message = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_tlm_MessageArray);

		// Decode IE: tlm-Reserved
		// Assign the data field for IE "tlm-Reserved"
		// calculate the array size to decode first
		System.Collections.Generic.List<byte> _tlm_ReservedArray = new System.Collections.Generic.List<byte>(2);
		// decode array of bool
		int _tlm_Reserved1;
		// The two reserved bits follow the same rule: one byte per bit, each 0 or 1, with index 0
		// read first.
		for (_tlm_Reserved1 = 0; _tlm_Reserved1 < 2; _tlm_Reserved1++) {
			_tlm_ReservedArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_tlm_Reserved = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_tlm_ReservedArray);

		// Decode IE: alert
		// Decoding a single Uint32
		this.alert = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		// Decode IE: antiSpoof
		// Decoding a single Uint32
		this.antiSpoof = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

	} // end decode method

}
#endregion
#region IeHS_SICH_Power_Control_Info_TDD768

/// <summary>HS-SICH-Power-Control-Info-TDD768 ::= SEQUENCE
///{
///	ul-target-SIR	INTEGER,
///	hs-sich-ConstantValue	ConstantValue
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeHS_SICH_Power_Control_Info_TDD768 {

	/// <summary>Original ASN.1 Identifier: ul-target-SIR</summary>
	public sbyte ul_target_SIR { get; internal set; }

	/// <summary>Original ASN.1 Identifier: hs-sich-ConstantValue</summary>
	public NORRIRA.Decoder.Messages.L3.IeConstantValue hs_sich_ConstantValue { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: ul-target-SIR
		// Decoding a single Uint32
		this.ul_target_SIR = (sbyte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) - 22);

		// Decode IE: hs-sich-ConstantValue
		NORRIRA.Decoder.Messages.L3.IeConstantValue hs_sich_ConstantValueValue = (NORRIRA.Decoder.Messages.L3.IeConstantValue)(new NORRIRA.Decoder.Messages.L3.IeConstantValue());
; // Begin sequence "":
		hs_sich_ConstantValueValue.Decode(frame, cursor, context);
		this.hs_sich_ConstantValue = hs_sich_ConstantValueValue;

	} // end decode method

}
#endregion
#region IeBSIC

/// <summary>BSIC ::= SEQUENCE
///{
///	ncc	INTEGER(0..7),
///	bcc	INTEGER(0..7)
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeBSIC {

	/// <summary>Original ASN.1 Identifier: ncc</summary>
	public NORRIRA.Decoder.Messages.L3.IeNCC ncc { get; internal set; }

	/// <summary>Original ASN.1 Identifier: bcc</summary>
	public NORRIRA.Decoder.Messages.L3.IeBCC bcc { get; internal set; }

	/// <summary>
	/// ncc must be decoded before bcc because both draw their bits from the same cursor.
	/// </summary>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: ncc
		NORRIRA.Decoder.Messages.L3.IeNCC nccValue = (NORRIRA.Decoder.Messages.L3.IeNCC)(new NORRIRA.Decoder.Messages.L3.IeNCC());
; // Begin sequence "":
		nccValue.Decode(frame, cursor, context);
		this.ncc = nccValue;

		// Decode IE: bcc
		NORRIRA.Decoder.Messages.L3.IeBCC bccValue = (NORRIRA.Decoder.Messages.L3.IeBCC)(new NORRIRA.Decoder.Messages.L3.IeBCC());
; // Begin sequence "":
		bccValue.Decode(frame, cursor, context);
		this.bcc = bccValue;

	} // end decode method

}
#endregion
#region IeTimeslotISCP_List

/// <summary>TimeslotISCP-List ::= SEQUENCE
///{
///	sequence_1	SEQUENCE (SIZE(1..maxFreqandTS)) OF
///	TimeslotISCP
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeTimeslotISCP_List {

	/// <summary>Original ASN.1 Identifier: sequence_1</summary>
	public byte _sequence_1_size { get; internal set; }

	/// <summary>Original ASN.1 Identifier: sequence_1</summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTimeslotISCP> _sequence_1 {
		// This getter follows the same rule: before Decode it returns an empty cached collection,
		// never null.
		get {
			if (m__sequence_1 == null) {
				m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTimeslotISCP>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeTimeslotISCP>());
			}
			return m__sequence_1;
		}
		internal set {
			m__sequence_1 = value;
		}
	}
	private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTimeslotISCP> m__sequence_1;

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: sequence_1
		// Note: The iteration range value is: SingleValue: 14
		this._sequence_1_size = (byte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
		// Carrier for the list of decoded items
		System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeTimeslotISCP> listFor_sequence_1 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeTimeslotISCP>(_sequence_1_size > 14 ? 14 : _sequence_1_size);
		// At most 14 items are read, so _sequence_1.Count is the smaller of _sequence_1_size and
		// 14, and an announced 15 or 16 yields 14 items.
		for (int i = 0; i < 14 && i < _sequence_1_size; i++) {
			NORRIRA.Decoder.Messages.L3.IeTimeslotISCP __sequence_1Value = (NORRIRA.Decoder.Messages.L3.IeTimeslotISCP)(new NORRIRA.Decoder.Messages.L3.IeTimeslotISCP());
; // Begin sequence "":
			__sequence_1Value.Decode(frame, cursor, context);
			listFor_sequence_1.Add(__sequence_1Value);
		}
		// Assign data
		_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTimeslotISCP>(listFor_sequence_1);

	} // end decode method

}
#endregion
#region IeAllowedTFC_List

/// <summary>AllowedTFC-List ::= SEQUENCE
///{
///	sequence_1	SEQUENCE (SIZE(1..maxAllowedTFC-Subset)) OF
///	TFC-Value
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeAllowedTFC_List {

	/// <summary>Original ASN.1 Identifier: sequence_1</summary>
	public ushort _sequence_1_size { get; internal set; }

	/// <summary>Original ASN.1 Identifier: sequence_1</summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFC_Value> _sequence_1 {
		// This getter follows the same rule: before Decode it returns an empty cached collection,
		// never null.
		get {
			if (m__sequence_1 == null) {
				m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFC_Value>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeTFC_Value>());
			}
			return m__sequence_1;
		}
		internal set {
			m__sequence_1 = value;
		}
	}
	private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFC_Value> m__sequence_1;

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: sequence_1
		// Note: The iteration range value is: SingleValue: 1024
		this._sequence_1_size = (ushort)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)) + 1);
		// Carrier for the list of decoded items
		System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeTFC_Value> listFor_sequence_1 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeTFC_Value>(_sequence_1_size > 1024 ? 1024 : _sequence_1_size);
		// The 1024 cap equals the largest count that 10 bits can announce, so every announced item
		// is read and Count always equals _sequence_1_size.
		for (int i = 0; i < 1024 && i < _sequence_1_size; i++) {
			NORRIRA.Decoder.Messages.L3.IeTFC_Value __sequence_1Value = (NORRIRA.Decoder.Messages.L3.IeTFC_Value)(new NORRIRA.Decoder.Messages.L3.IeTFC_Value());
; // Begin sequence "":
			__sequence_1Value.Decode(frame, cursor, context);
			listFor_sequence_1.Add(__sequence_1Value);
		}
		// Assign data
		_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFC_Value>(listFor_sequence_1);

	} // end decode method

}
#endregion
#region IeE_DCH_MAC_d_FlowMaxRetrans

/// <summary>E-DCH-MAC-d-FlowMaxRetrans ::= SEQUENCE
///{
///	E-DCH-MAC-d-FlowMaxRetrans	INTEGER(0..15)
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeE_DCH_MAC_d_FlowMaxRetrans {

	/// <summary>Original ASN.1 Identifier: E-DCH-MAC-d-FlowMaxRetrans</summary>
	public byte E_DCH_MAC_d_FlowMaxRetrans { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: E-DCH-MAC-d-FlowMaxRetrans
		// Decoding a single Uint32
		this.E_DCH_MAC_d_FlowMaxRetrans = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

	} // end decode method

}
#endregion
#region IeEllipsoidPointAltitude

/// <summary>EllipsoidPointAltitude ::= SEQUENCE
///{
///	latitudeSign	ENUMERATED
///	{
///		north,
///		south
///	},
///	latitude	INTEGER(0..8388607),
///	longitude	INTEGER(-8388608..8388607),
///	altitudeDirection	ENUMERATED
///	{
///		height,
///		depth
///	},
///	altitude	INTEGER(0..32767)
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeEllipsoidPointAltitude {

	/// <summary>Original ASN.1 Identifier: latitudeSign</summary>
	public byte latitudeSign { get; internal set; }

	/// <summary>Original ASN.1 Identifier: latitude</summary>
	public uint latitude { get; internal set; }

	/// <summary>Original ASN.1 Identifier: longitude</summary>
	public int longitude { get; internal set; }

	/// <summary>Original ASN.1 Identifier: altitudeDirection</summary>
	public byte altitudeDirection { get; internal set; }

	/// <summary>Original ASN.1 Identifier: altitude</summary>
	public ushort altitude { get; internal set; }

	/// <summary>
	/// This always consumes exactly 64 bits: 1 for the latitude sign, 23 for latitude, 24 for
	/// longitude, 1 for the altitude direction and 15 for altitude.
	/// </summary>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: latitudeSign
		// Decoding a single enum - the name is the tag I expect
		this.latitudeSign = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		// Decode IE: latitude
		// Decoding a single Uint32
		this.latitude = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);

		// Decode IE: longitude
		// Decoding a single int32
		this.longitude = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;

		// Decode IE: altitudeDirection
		// Decoding a single enum - the name is the tag I expect
		this.altitudeDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		// Decode IE: altitude
		// Decoding a single Uint32
		this.altitude = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);

	} // end decode method

}
#endregion
#region IeUE_Positioning_GANSS_AddNavigationModels

/// <summary>UE-Positioning-GANSS-AddNavigationModels ::= SEQUENCE
///{
///	bitmap	BIT STRING,
///	non-broadcastIndication	ENUMERATED
///	{
///		non-broadcastIndication
///	}	OPTIONAL,
///	ganssSatInfoNavList	Ganss-Sat-Info-AddNavList
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeUE_Positioning_GANSS_AddNavigationModels {

	/// <summary>Original ASN.1 Identifier: bitmap</summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	/// <summary>Original ASN.1 Identifier: non-broadcastIndication</summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalnon_broadcastIndication { get; internal set; }

	/// <summary>Original ASN.1 Identifier: ganssSatInfoNavList</summary>
	public NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_AddNavList ganssSatInfoNavList { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

		// Decode Bitmask "":
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsValue = (NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap)(new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap());
			// The presence bitmap comes before the sequence fields on the wire, so it must be read
			// first. Here it holds a single bit, which covers non-broadcastIndication.
			BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
		}
		NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalnon_broadcastIndicationValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
			Optionalnon_broadcastIndicationValue = (NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)(new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE());
			Optionalnon_broadcastIndicationValue.Decode(frame, cursor, context);
			Optionalnon_broadcastIndication = Optionalnon_broadcastIndicationValue;
		}

		// Decode IE: ganssSatInfoNavList
		NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_AddNavList ganssSatInfoNavListValue = (NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_AddNavList)(new NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_AddNavList());
; // Begin sequence "":
		ganssSatInfoNavListValue.Decode(frame, cursor, context);
		this.ganssSatInfoNavList = ganssSatInfoNavListValue;

	} // end decode method

}
#endregion
#region IeEllipsoidPoint

/// <summary>EllipsoidPoint ::= SEQUENCE
///{
///	latitudeSign	ENUMERATED
///	{
///		north,
///		south
///	},
///	latitude	INTEGER(0..8388607),
///	longitude	INTEGER(-8388608..8388607)
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeEllipsoidPoint {

	/// <summary>Original ASN.1 Identifier: latitudeSign</summary>
	public byte latitudeSign { get; internal set; }

	/// <summary>Original ASN.1 Identifier: latitude</summary>
	public uint latitude { get; internal set; }

	/// <summary>Original ASN.1 Identifier: longitude</summary>
	public int longitude { get; internal set; }

	/// <summary>
	/// This always consumes exactly 48 bits: 1 for the latitude sign, 23 for latitude and 24 for
	/// longitude.
	/// </summary>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: latitudeSign
		// Decoding a single enum - the name is the tag I expect
		this.latitudeSign = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		// Decode IE: latitude
		// Decoding a single Uint32
		this.latitude = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);

		// Decode IE: longitude
		// Decoding a single int32
		this.longitude = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;

	} // end decode method

}
#endregion
#region IeHS_SCCH_TDD128_r6

/// <summary>HS-SCCH-TDD128-r6 ::= SEQUENCE
///{
///	timeslotNumber	TimeslotNumber-LCR-r4,
///	firstChannelisationCode	HS-ChannelisationCode-LCR,
///	secondChannelisationCode	HS-ChannelisationCode-LCR,
///	midambleConfiguration	INTEGER(1..8),
///	hs-sich-configuration	HS-SICH-Configuration-TDD128-r6
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeHS_SCCH_TDD128_r6 {

	/// <summary>Original ASN.1 Identifier: timeslotNumber</summary>
	public NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }

	/// <summary>Original ASN.1 Identifier: firstChannelisationCode</summary>
	public NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR firstChannelisationCode { get; internal set; }

	/// <summary>Original ASN.1 Identifier: secondChannelisationCode</summary>
	public NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR secondChannelisationCode { get; internal set; }

	public byte _choice_2 { get; internal set; }

	/// <summary>Original ASN.1 Identifier: defaultMidamble</summary>
	public NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }

	/// <summary>Original ASN.1 Identifier: commonMidamble</summary>
	public NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagcommonMidamble OptionalcommonMidamble { get; internal set; }

	/// <summary>Original ASN.1 Identifier: ueSpecificMidamble</summary>
	public System.Nullable<byte> OptionalueSpecificMidamble { get; internal set; }

	/// <summary>Original ASN.1 Identifier: midambleConfiguration</summary>
	public byte midambleConfiguration { get; internal set; }

	/// <summary>Original ASN.1 Identifier: hs-sich-configuration</summary>
	public NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128_r6 hs_sich_configuration { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: timeslotNumber
		NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4 timeslotNumberValue = (NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4)(new NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4());
; // Begin sequence "":
		timeslotNumberValue.Decode(frame, cursor, context);
		this.timeslotNumber = timeslotNumberValue;

		// Decode IE: firstChannelisationCode
		// Decoding a single enum - the name is the tag I expect
		this.firstChannelisationCode = (NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

		// Decode IE: secondChannelisationCode
		// Decoding a single enum - the name is the tag I expect
		this.secondChannelisationCode = (NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

		// Two bits select among three alternatives: 0 is defaultMidamble, 1 is commonMidamble and
		// 2 is ueSpecificMidamble. Raw 3 matches no case, reads nothing more and leaves all three
		// properties null. Otherwise exactly one of them is set, and that is how callers tell
		// which branch was sent.
		this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		switch (_choice_2) {
			case (byte)0:  // Tag OptionaldefaultMidamble
			{
				NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagdefaultMidamble OptionaldefaultMidambleValue = (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagdefaultMidamble)(new NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagdefaultMidamble());
				OptionaldefaultMidambleValue.Decode(frame, cursor, context);
				OptionaldefaultMidamble = OptionaldefaultMidambleValue;
				break;
			}
			case (byte)1:  // Tag OptionalcommonMidamble
			{
				NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagcommonMidamble OptionalcommonMidambleValue = (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagcommonMidamble)(new NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6.TagcommonMidamble());
				OptionalcommonMidambleValue.Decode(frame, cursor, context);
				OptionalcommonMidamble = OptionalcommonMidambleValue;
				break;
			}
			case (byte)2:  // Tag OptionalueSpecificMidamble
			{
				// The user-specific midamble is a plain 4-bit value, 0..15, with no offset added.
				OptionalueSpecificMidamble = new System.Nullable<byte>((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
				break;
			}
		}

		// Decode IE: midambleConfiguration
		// Decoding a single Uint32
		this.midambleConfiguration = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

		// Decode IE: hs-sich-configuration
		NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128_r6 hs_sich_configurationValue = (NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128_r6)(new NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128_r6());
; // Begin sequence "":
		hs_sich_configurationValue.Decode(frame, cursor, context);
		this.hs_sich_configuration = hs_sich_configurationValue;

	} // end decode method

	/// <summary>Original ASN.1 Identifier: defaultMidamble</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
	public class TagdefaultMidamble {

		/// <summary>
		/// The defaultMidamble alternative carries no bits, so nothing is read here. The non-null
		/// instance alone marks the branch.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		}
	} // end TagdefaultMidamble

	/// <summary>Original ASN.1 Identifier: commonMidamble</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
	public class TagcommonMidamble {

		/// <summary>
		/// The commonMidamble alternative likewise occupies no bits.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		}
	} // end TagcommonMidamble

}
#endregion
#region IeCellInfoSI_ECN0_LCR_r4

/// <summary>CellInfoSI-ECN0-LCR-r4 ::= SEQUENCE
///{
///	bitmap	BIT STRING,
///	cellIndividualOffset	CellIndividualOffset	OPTIONAL,
///	referenceTimeDifferenceToCell	ReferenceTimeDifferenceToCell	OPTIONAL,
///	primaryCCPCH-Info	PrimaryCCPCH-Info-LCR-r4,
///	primaryCCPCH-TX-Power	PrimaryCCPCH-TX-Power	OPTIONAL,
///	timeslotInfoList	TimeslotInfoList-LCR-r4	OPTIONAL,
///	readSFN-Indicator	BOOLEAN,
///	cellSelectionReselectionInfo	CellSelectReselectInfoSIB-11-12-ECN0	OPTIONAL
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeCellInfoSI_ECN0_LCR_r4 {

	/// <summary>Original ASN.1 Identifier: bitmap</summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	/// <summary>Original ASN.1 Identifier: cellIndividualOffset</summary>
	public NORRIRA.Decoder.Messages.L3.IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }

	/// <summary>Original ASN.1 Identifier: referenceTimeDifferenceToCell</summary>
	public NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }

	/// <summary>Original ASN.1 Identifier: primaryCCPCH-Info</summary>
	public NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4 primaryCCPCH_Info { get; internal set; }

	/// <summary>Original ASN.1 Identifier: primaryCCPCH-TX-Power</summary>
	public NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }

	/// <summary>Original ASN.1 Identifier: timeslotInfoList</summary>
	public NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_LCR_r4 OptionaltimeslotInfoList { get; internal set; }

	/// <summary>Original ASN.1 Identifier: readSFN-Indicator</summary>
	public byte readSFN_Indicator { get; internal set; }

	/// <summary>Original ASN.1 Identifier: cellSelectionReselectionInfo</summary>
	public NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_ECN0 OptionalcellSelectionReselectionInfo { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

		// Decode Bitmask "":
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsValue = (NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap)(new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap());
			// There are five presence bits, one per OPTIONAL field in declaration order: 0
			// cellIndividualOffset, 1 referenceTimeDifferenceToCell, 2 primaryCCPCH-TX-Power, 3
			// timeslotInfoList and 4 cellSelectionReselectionInfo. Mandatory fields get no bit, so
			// inserting or reordering an optional field shifts every later index.
			BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 5);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
		}
		NORRIRA.Decoder.Messages.L3.IeCellIndividualOffset OptionalcellIndividualOffsetValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
			OptionalcellIndividualOffsetValue = (NORRIRA.Decoder.Messages.L3.IeCellIndividualOffset)(new NORRIRA.Decoder.Messages.L3.IeCellIndividualOffset());
			OptionalcellIndividualOffsetValue.Decode(frame, cursor, context);
			OptionalcellIndividualOffset = OptionalcellIndividualOffsetValue;
		}
		NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCellValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))) {
			OptionalreferenceTimeDifferenceToCellValue = (NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell)(new NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell());
			OptionalreferenceTimeDifferenceToCellValue.Decode(frame, cursor, context);
			OptionalreferenceTimeDifferenceToCell = OptionalreferenceTimeDifferenceToCellValue;
		}

		// Decode IE: primaryCCPCH-Info
		NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4 primaryCCPCH_InfoValue = (NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4)(new NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4());
; // Begin sequence "":
		// primaryCCPCH-Info is mandatory. It is read between the fields for flags 1 and 2 whatever
		// the bitmap says, because that is where it sits in the bit stream.
		primaryCCPCH_InfoValue.Decode(frame, cursor, context);
		this.primaryCCPCH_Info = primaryCCPCH_InfoValue;
		NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_PowerValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))) {
			OptionalprimaryCCPCH_TX_PowerValue = (NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power)(new NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power());
			OptionalprimaryCCPCH_TX_PowerValue.Decode(frame, cursor, context);
			OptionalprimaryCCPCH_TX_Power = OptionalprimaryCCPCH_TX_PowerValue;
		}
		NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_LCR_r4 OptionaltimeslotInfoListValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))) {
			OptionaltimeslotInfoListValue = (NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_LCR_r4)(new NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_LCR_r4());
			OptionaltimeslotInfoListValue.Decode(frame, cursor, context);
			OptionaltimeslotInfoList = OptionaltimeslotInfoListValue;
		}

		// Decode IE: readSFN-Indicator
		// Decoding a single Uint32
		this.readSFN_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_ECN0 OptionalcellSelectionReselectionInfoValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))) {
			OptionalcellSelectionReselectionInfoValue = (NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_ECN0)(new NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_ECN0());
			OptionalcellSelectionReselectionInfoValue.Decode(frame, cursor, context);
			OptionalcellSelectionReselectionInfo = OptionalcellSelectionReselectionInfoValue;
		}

	} // end decode method

}
#endregion
#region IeDownlinkTimeslotsCodes

/// <summary>DownlinkTimeslotsCodes ::= SEQUENCE
///{
///	firstIndividualTimeslotInfo	IndividualTimeslotInfo,
///	dl-TS-ChannelisationCodesShort	DL-TS-ChannelisationCodesShort,
///	CHOICE type
///	{
///		noMore	NULL,
///		additionalTimeslots	CHOICE type
///		{
///			consecutive	INTEGER(1..16),
///			timeslotList	SEQUENCE (SIZE(1..13)) OF
///			DownlinkAdditionalTimeslots
///		}
///	}
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeDownlinkTimeslotsCodes {

	/// <summary>Original ASN.1 Identifier: firstIndividualTimeslotInfo</summary>
	public NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo firstIndividualTimeslotInfo { get; internal set; }

	/// <summary>Original ASN.1 Identifier: dl-TS-ChannelisationCodesShort</summary>
	public NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort { get; internal set; }

	public byte _choice_2 { get; internal set; }

	/// <summary>Original ASN.1 Identifier: noMore</summary>
	public NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagnoMore OptionalnoMore { get; internal set; }

	/// <summary>Original ASN.1 Identifier: additionalTimeslots</summary>
	public NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots OptionaladditionalTimeslots { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		// Decode IE: firstIndividualTimeslotInfo
		NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo firstIndividualTimeslotInfoValue = (NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo)(new NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo());
; // Begin sequence "":
		firstIndividualTimeslotInfoValue.Decode(frame, cursor, context);
		this.firstIndividualTimeslotInfo = firstIndividualTimeslotInfoValue;

		// Decode IE: dl-TS-ChannelisationCodesShort
		NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShortValue = (NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort)(new NORRIRA.Decoder.Messages.L3.IeDL_TS_ChannelisationCodesShort());
; // Begin sequence "":
		dl_TS_ChannelisationCodesShortValue.Decode(frame, cursor, context);
		this.dl_TS_ChannelisationCodesShort = dl_TS_ChannelisationCodesShortValue;
; // The choice type:
		// One bit selects the branch: 0 is noMore and 1 is additionalTimeslots. Exactly one of
		// OptionalnoMore and OptionaladditionalTimeslots is non-null afterwards.
		this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		switch (_choice_2) {
			case (byte)0:  // Tag OptionalnoMore
			{
				NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagnoMore OptionalnoMoreValue = (NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagnoMore)(new NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagnoMore());
				OptionalnoMoreValue.Decode(frame, cursor, context);
				OptionalnoMore = OptionalnoMoreValue;
				break;
			}
			case (byte)1:  // Tag OptionaladditionalTimeslots
			{
				NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots OptionaladditionalTimeslotsValue = (NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots)(new NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots());
				OptionaladditionalTimeslotsValue.Decode(frame, cursor, context);
				OptionaladditionalTimeslots = OptionaladditionalTimeslotsValue;
				break;
			}
		}
	} // end decode method

	/// <summary>Original ASN.1 Identifier: noMore</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
	public class TagnoMore {

		/// <summary>
		/// noMore is a NULL alternative and occupies no bits. The non-null instance alone records
		/// that this branch was chosen.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		}
	} // end TagnoMore

	/// <summary>Original ASN.1 Identifier: additionalTimeslots</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
	public class TagadditionalTimeslots {

		public byte _choice_4 { get; internal set; }

		/// <summary>Original ASN.1 Identifier: consecutive</summary>
		public System.Nullable<byte> Optionalconsecutive { get; internal set; }

		/// <summary>Original ASN.1 Identifier: timeslotList</summary>
		public NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots.TagtimeslotList OptionaltimeslotList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			// One bit selects consecutive (0) or timeslotList (1), and the property for the other
			// branch stays null.
			this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_4) {
				case (byte)0:  // Tag Optionalconsecutive
				{
					// Four bits plus one: raw 0..15 gives 1..16 consecutive timeslots, so raw 2
					// means 3.
					Optionalconsecutive = new System.Nullable<byte>((byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1));
					break;
				}
				case (byte)1:  // Tag OptionaltimeslotList
				{
					NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots.TagtimeslotList OptionaltimeslotListValue = (NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots.TagtimeslotList)(new NORRIRA.Decoder.Messages.L3.IeDownlinkTimeslotsCodes.TagadditionalTimeslots.TagtimeslotList());
					OptionaltimeslotListValue.Decode(frame, cursor, context);
					OptionaltimeslotList = OptionaltimeslotListValue;
					break;
				}
			}
		}
		/// <summary>Original ASN.1 Identifier: timeslotList</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
		public class TagtimeslotList {

			/// <summary>Original ASN.1 Identifier: sequence_1</summary>
			public byte _sequence_1_size { get; internal set; }

			/// <summary>Original ASN.1 Identifier: sequence_1</summary>
			public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots> _sequence_1 {
				// This getter follows the same rule: before Decode it returns an empty cached
				// collection, never null.
				get {
					if (m__sequence_1 == null) {
						m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots>());
					}
					return m__sequence_1;
				}
				internal set {
					m__sequence_1 = value;
				}
			}
			private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots> m__sequence_1;

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				// Decode IE: sequence_1
				// Note: The iteration range value is: SingleValue: 13
				this._sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
				// Carrier for the list of decoded items
				System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots> listFor_sequence_1 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots>(_sequence_1_size > 13 ? 13 : _sequence_1_size);
				// At most 13 items are read, so _sequence_1.Count is the smaller of
				// _sequence_1_size and 13.
				for (int i = 0; i < 13 && i < _sequence_1_size; i++) {
					NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots __sequence_1Value = (NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots)(new NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots());
; // Begin sequence "":
					__sequence_1Value.Decode(frame, cursor, context);
					listFor_sequence_1.Add(__sequence_1Value);
				}
				// Assign data
				_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots>(listFor_sequence_1);

			} // end decode method

		} // end TagtimeslotList

	} // end TagadditionalTimeslots

}
#endregion
#region IeTGP_Sequence_r10

/// <summary>TGP-Sequence-r10 ::= SEQUENCE
///{
///	bitmap	BIT STRING,
///	tgpsi	TGPSI,
///	CHOICE type
///	{
///		activatetgcfn	TGCFN,
///		deactivate	NULL
///	},
///	tgps-ConfigurationParams	TGPS-ConfigurationParams-r10	OPTIONAL
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeTGP_Sequence_r10 {

	/// <summary>Original ASN.1 Identifier: bitmap</summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	/// <summary>Original ASN.1 Identifier: tgpsi</summary>
	public NORRIRA.Decoder.Messages.L3.IeTGPSI tgpsi { get; internal set; }

	public byte _choice_2 { get; internal set; }

	/// <summary>Original ASN.1 Identifier: activatetgcfn</summary>
	public NORRIRA.Decoder.Messages.L3.IeTGCFN Optionalactivatetgcfn { get; internal set; }

	/// <summary>Original ASN.1 Identifier: deactivate</summary>
	public NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10.Tagdeactivate Optionaldeactivate { get; internal set; }

	/// <summary>Original ASN.1 Identifier: tgps-ConfigurationParams</summary>
	public NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams_r10 Optionaltgps_ConfigurationParams { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

		// Decode Bitmask "":
		{
			// The bitmap is read before tgpsi even though its single flag governs
			// tgps-ConfigurationParams, the last field. Presence bits precede all of the
			// sequence's contents.
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsValue = (NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap)(new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap());
			BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
		}

		// Decode IE: tgpsi
		NORRIRA.Decoder.Messages.L3.IeTGPSI tgpsiValue = (NORRIRA.Decoder.Messages.L3.IeTGPSI)(new NORRIRA.Decoder.Messages.L3.IeTGPSI());
; // Begin sequence "":
		tgpsiValue.Decode(frame, cursor, context);
		this.tgpsi = tgpsiValue;
; // The choice type:
		// One bit selects the branch: 0 means activate, followed by a TGCFN, and 1 means
		// deactivate, which carries no further bits. Exactly one of the two properties ends up
		// non-null.
		this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		switch (_choice_2) {
			case (byte)0:  // Tag Optionalactivatetgcfn
			{
				NORRIRA.Decoder.Messages.L3.IeTGCFN OptionalactivatetgcfnValue = (NORRIRA.Decoder.Messages.L3.IeTGCFN)(new NORRIRA.Decoder.Messages.L3.IeTGCFN());
				OptionalactivatetgcfnValue.Decode(frame, cursor, context);
				Optionalactivatetgcfn = OptionalactivatetgcfnValue;
				break;
			}
			case (byte)1:  // Tag Optionaldeactivate
			{
				NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10.Tagdeactivate OptionaldeactivateValue = (NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10.Tagdeactivate)(new NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10.Tagdeactivate());
				OptionaldeactivateValue.Decode(frame, cursor, context);
				Optionaldeactivate = OptionaldeactivateValue;
				break;
			}
		}
		NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams_r10 Optionaltgps_ConfigurationParamsValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
			Optionaltgps_ConfigurationParamsValue = (NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams_r10)(new NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams_r10());
			Optionaltgps_ConfigurationParamsValue.Decode(frame, cursor, context);
			Optionaltgps_ConfigurationParams = Optionaltgps_ConfigurationParamsValue;
		}

	} // end decode method

	/// <summary>Original ASN.1 Identifier: deactivate</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
	public class Tagdeactivate {

		/// <summary>
		/// deactivate is a NULL alternative and occupies no bits.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
		}
	} // end Tagdeactivate

}
#endregion
#region IeNewIntraFreqCellOnSecULFreq

/// <summary>NewIntraFreqCellOnSecULFreq ::= SEQUENCE
///{
///	bitmap	BIT STRING,
///	intraFreqCellIDOnSecULFreq	IntraFreqCellID	OPTIONAL,
///	cellInfo	CellInfo-r4
///} </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)"), global::System.SerializableAttribute]
public class IeNewIntraFreqCellOnSecULFreq {

	/// <summary>Original ASN.1 Identifier: bitmap</summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	/// <summary>Original ASN.1 Identifier: intraFreqCellIDOnSecULFreq</summary>
	public NORRIRA.Decoder.Messages.L3.IeIntraFreqCellIDOnSecULFreq OptionalintraFreqCellIDOnSecULFreq { get; internal set; }

	/// <summary>Original ASN.1 Identifier: cellInfo</summary>
	public NORRIRA.Decoder.Messages.L3.IeCellInfo_r4 cellInfo { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

		// Decode Bitmask "":
		{
			// The single presence bit covers intraFreqCellIDOnSecULFreq only. cellInfo is
			// mandatory and is always read after it.
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsValue = (NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap)(new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap());
			BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
		}
		NORRIRA.Decoder.Messages.L3.IeIntraFreqCellIDOnSecULFreq OptionalintraFreqCellIDOnSecULFreqValue;

		// The IE is enabled if the flag is true:
		if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
			OptionalintraFreqCellIDOnSecULFreqValue = (NORRIRA.Decoder.Messages.L3.IeIntraFreqCellIDOnSecULFreq)(new NORRIRA.Decoder.Messages.L3.IeIntraFreqCellIDOnSecULFreq());
			OptionalintraFreqCellIDOnSecULFreqValue.Decode(frame, cursor, context);
			OptionalintraFreqCellIDOnSecULFreq = OptionalintraFreqCellIDOnSecULFreqValue;
		}

		// Decode IE: cellInfo
		NORRIRA.Decoder.Messages.L3.IeCellInfo_r4 cellInfoValue = (NORRIRA.Decoder.Messages.L3.IeCellInfo_r4)(new NORRIRA.Decoder.Messages.L3.IeCellInfo_r4());
; // Begin sequence "":
		cellInfoValue.Decode(frame, cursor, context);
		this.cellInfo = cellInfoValue;

	} // end decode method

}
#endregion
} // end of namespace
