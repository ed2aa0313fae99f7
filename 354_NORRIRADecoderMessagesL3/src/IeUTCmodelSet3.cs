namespace NORRIRA.Decoder.Messages.L3
{

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUTCmodelSet3
{
	ReadOnlyCollection<byte> m__BitStringArray_utcA1wnt;
	public ReadOnlyCollection<byte> _BitStringArray_utcA1wnt { 
		get {
			if (m__BitStringArray_utcA1wnt == null){
				m__BitStringArray_utcA1wnt  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcA1wnt;
		}
		internal set {
			m__BitStringArray_utcA1wnt = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcA0wnt;
	public ReadOnlyCollection<byte> _BitStringArray_utcA0wnt { 
		get {
			if (m__BitStringArray_utcA0wnt == null){
				m__BitStringArray_utcA0wnt  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcA0wnt;
		}
		internal set {
			m__BitStringArray_utcA0wnt = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcTot;
	public ReadOnlyCollection<byte> _BitStringArray_utcTot { 
		get {
			if (m__BitStringArray_utcTot == null){
				m__BitStringArray_utcTot  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcTot;
		}
		internal set {
			m__BitStringArray_utcTot = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcWNt;
	public ReadOnlyCollection<byte> _BitStringArray_utcWNt { 
		get {
			if (m__BitStringArray_utcWNt == null){
				m__BitStringArray_utcWNt  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcWNt;
		}
		internal set {
			m__BitStringArray_utcWNt = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcDeltaTls;
	public ReadOnlyCollection<byte> _BitStringArray_utcDeltaTls { 
		get {
			if (m__BitStringArray_utcDeltaTls == null){
				m__BitStringArray_utcDeltaTls  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcDeltaTls;
		}
		internal set {
			m__BitStringArray_utcDeltaTls = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcWNlsf;
	public ReadOnlyCollection<byte> _BitStringArray_utcWNlsf { 
		get {
			if (m__BitStringArray_utcWNlsf == null){
				m__BitStringArray_utcWNlsf  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcWNlsf;
		}
		internal set {
			m__BitStringArray_utcWNlsf = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcDN;
	public ReadOnlyCollection<byte> _BitStringArray_utcDN { 
		get {
			if (m__BitStringArray_utcDN == null){
				m__BitStringArray_utcDN  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcDN;
		}
		internal set {
			m__BitStringArray_utcDN = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcDeltaTlsf;
	public ReadOnlyCollection<byte> _BitStringArray_utcDeltaTlsf { 
		get {
			if (m__BitStringArray_utcDeltaTlsf == null){
				m__BitStringArray_utcDeltaTlsf  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcDeltaTlsf;
		}
		internal set {
			m__BitStringArray_utcDeltaTlsf = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_utcStandardID;
	public ReadOnlyCollection<byte> _BitStringArray_utcStandardID { 
		get {
			if (m__BitStringArray_utcStandardID == null){
				m__BitStringArray_utcStandardID  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_utcStandardID;
		}
		internal set {
			m__BitStringArray_utcStandardID = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//Extract Bit String Custom
		//Extracting from ASN File as utcA1wnt BIT STRING (SIZE (24)),-- SIZE bytes will be stored in _BitStringArray_utcA1wnt
		var _BitStringArray_utcA1wnt_Sequence_1 = new List<byte>(24);
		for (int i = 0 ; i< 24 ; i++)
		{
			_BitStringArray_utcA1wnt_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcA1wnt = new ReadOnlyCollection<byte>(_BitStringArray_utcA1wnt_Sequence_1);

		//Extracting from ASN File as utcA0wnt BIT STRING (SIZE (32)),-- SIZE bytes will be stored in _BitStringArray_utcA0wnt
		var _BitStringArray_utcA0wnt_Sequence_1 = new List<byte>(32);
		for (int i = 0 ; i< 32 ; i++)
		{
			_BitStringArray_utcA0wnt_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcA0wnt = new ReadOnlyCollection<byte>(_BitStringArray_utcA0wnt_Sequence_1);

		//Extracting from ASN File as utcTot BIT STRING (SIZE (8)),-- SIZE bytes will be stored in _BitStringArray_utcTot
		var _BitStringArray_utcTot_Sequence_1 = new List<byte>(8);
		for (int i = 0 ; i< 8 ; i++)
		{
			_BitStringArray_utcTot_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcTot = new ReadOnlyCollection<byte>(_BitStringArray_utcTot_Sequence_1);

		//Extracting from ASN File as utcWNt BIT STRING (SIZE (8)),-- SIZE bytes will be stored in _BitStringArray_utcWNt
		var _BitStringArray_utcWNt_Sequence_1 = new List<byte>(8);
		for (int i = 0 ; i< 8 ; i++)
		{
			_BitStringArray_utcWNt_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcWNt = new ReadOnlyCollection<byte>(_BitStringArray_utcWNt_Sequence_1);

		//Extracting from ASN File as utcDeltaTls BIT STRING (SIZE (8)),-- SIZE bytes will be stored in _BitStringArray_utcDeltaTls
		var _BitStringArray_utcDeltaTls_Sequence_1 = new List<byte>(8);
		for (int i = 0 ; i< 8 ; i++)
		{
			_BitStringArray_utcDeltaTls_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcDeltaTls = new ReadOnlyCollection<byte>(_BitStringArray_utcDeltaTls_Sequence_1);

		//Extracting from ASN File as utcWNlsf BIT STRING (SIZE (8)),-- SIZE bytes will be stored in _BitStringArray_utcWNlsf
		var _BitStringArray_utcWNlsf_Sequence_1 = new List<byte>(8);
		for (int i = 0 ; i< 8 ; i++)
		{
			_BitStringArray_utcWNlsf_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcWNlsf = new ReadOnlyCollection<byte>(_BitStringArray_utcWNlsf_Sequence_1);

		//Extracting from ASN File as utcDN BIT STRING (SIZE (8)),-- SIZE bytes will be stored in _BitStringArray_utcDN
		var _BitStringArray_utcDN_Sequence_1 = new List<byte>(8);
		for (int i = 0 ; i< 8 ; i++)
		{
			_BitStringArray_utcDN_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcDN = new ReadOnlyCollection<byte>(_BitStringArray_utcDN_Sequence_1);

		//Extracting from ASN File as utcDeltaTlsf BIT STRING (SIZE (8)),-- SIZE bytes will be stored in _BitStringArray_utcDeltaTlsf
		var _BitStringArray_utcDeltaTlsf_Sequence_1 = new List<byte>(8);
		for (int i = 0 ; i< 8 ; i++)
		{
			_BitStringArray_utcDeltaTlsf_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcDeltaTlsf = new ReadOnlyCollection<byte>(_BitStringArray_utcDeltaTlsf_Sequence_1);

		//Extracting from ASN File as utcStandardID BIT STRING (SIZE (3)),-- SIZE bytes will be stored in _BitStringArray_utcStandardID
		var _BitStringArray_utcStandardID_Sequence_1 = new List<byte>(3);
		for (int i = 0 ; i< 3 ; i++)
		{
			_BitStringArray_utcStandardID_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_utcStandardID = new ReadOnlyCollection<byte>(_BitStringArray_utcStandardID_Sequence_1);
	}
}
}
