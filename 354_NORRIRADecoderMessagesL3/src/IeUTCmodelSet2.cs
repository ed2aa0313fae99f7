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
public class IeUTCmodelSet2
{
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set; }
	ReadOnlyCollection<byte> m__BitStringArray_nA;
	public ReadOnlyCollection<byte> _BitStringArray_nA { 
		get {
			if (m__BitStringArray_nA == null){
				m__BitStringArray_nA  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_nA;
		}
		internal set {
			m__BitStringArray_nA = value;
		}
	}
	ReadOnlyCollection<byte> m__BitStringArray_tauC;
	public ReadOnlyCollection<byte> _BitStringArray_tauC { 
		get {
			if (m__BitStringArray_tauC == null){
				m__BitStringArray_tauC  = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m__BitStringArray_tauC;
		}
		internal set {
			m__BitStringArray_tauC = value;
		}
	}
	public IeDeltaUT1 OptionaldeltaUT1 {get; internal set; }
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagkp
	{
		ReadOnlyCollection<byte> m__BitStringArray_kp;
		public ReadOnlyCollection<byte> _BitStringArray_kp { 
			get {
				if (m__BitStringArray_kp == null){
					m__BitStringArray_kp  = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m__BitStringArray_kp;
			}
			internal set {
				m__BitStringArray_kp = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Extract Bit String Custom
			//Extracting from ASN File as kp BIT STRING (SIZE (2)),-- SIZE bytes will be stored in _BitStringArray_kp
			var _BitStringArray_kp_Sequence_1 = new List<byte>(2);
			for (int i = 0 ; i< 2 ; i++)
			{
				_BitStringArray_kp_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			_BitStringArray_kp = new ReadOnlyCollection<byte>(_BitStringArray_kp_Sequence_1);
		}
	}
	public Tagkp Optionalkp {get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//Decode Optional Presence Bitmap
		var _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		//Extract Bit String Custom
		//Extracting from ASN File as nA BIT STRING (SIZE (11)),-- SIZE bytes will be stored in _BitStringArray_nA
		var _BitStringArray_nA_Sequence_1 = new List<byte>(11);
		for (int i = 0 ; i< 11 ; i++)
		{
			_BitStringArray_nA_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_nA = new ReadOnlyCollection<byte>(_BitStringArray_nA_Sequence_1);

		//Extract Bit String Custom
		//Extracting from ASN File as tauC BIT STRING (SIZE (32)),-- SIZE bytes will be stored in _BitStringArray_tauC
		var _BitStringArray_tauC_Sequence_1 = new List<byte>(32);
		for (int i = 0 ; i< 32 ; i++)
		{
			_BitStringArray_tauC_Sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		}
		_BitStringArray_tauC = new ReadOnlyCollection<byte>(_BitStringArray_tauC_Sequence_1);
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			var _OptionaldeltaUT1 = new IeDeltaUT1();
			_OptionaldeltaUT1.Decode(frame,cursor, context);
			OptionaldeltaUT1 = _OptionaldeltaUT1;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			var _Optionalkp = new Tagkp();
			_Optionalkp.Decode(frame,cursor, context);
			Optionalkp = _Optionalkp;
		}
	}
}
}
