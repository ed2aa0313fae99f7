using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTdsBasicInfo
	{
		RadioAccessTechnology _RatState;
		uint _CellId;
		IeCellIdentity _CellName;
		ushort _CellUarfcn;
		IePlmn _PlmnId;
		ushort _Lac;
		byte _Rac;
		ushort _SrncIdentity;
		Int32 _MaxPower;
		RrcMainState _RrcCurrentMainState;
		RrcMainState _RrcLastMainState;
		RrcSubState _RrcCurrentSubState;
		RrcSubState _RrcLastSubState;
		uint _T3212Length;

		public RadioAccessTechnology RatState {
			get { return _RatState; }
			internal set { _RatState = value; }
		}

		public uint CellId {
			get { return _CellId; }
			internal set { _CellId = value; }
		}

		public IeCellIdentity CellName {
			get { return _CellName; }
			internal set { _CellName = value; }
		}

		public ushort CellUarfcn {
			get { return _CellUarfcn; }
			internal set { _CellUarfcn = value; }
		}

		public IePlmn PlmnId {
			get { return _PlmnId; }
			internal set { _PlmnId = value; }
		}

		public ushort Lac {
			get { return _Lac; }
			internal set { _Lac = value; }
		}

		public byte Rac {
			get { return _Rac; }
			internal set { _Rac = value; }
		}

		public ushort SrncIdentity {
			get { return _SrncIdentity; }
			internal set { _SrncIdentity = value; }
		}

		public Int32 MaxPower {
			get { return _MaxPower; }
			internal set { _MaxPower = value; }
		}

		public RrcMainState RrcCurrentMainState {
			get { return _RrcCurrentMainState; }
			internal set { _RrcCurrentMainState = value; }
		}

		public RrcMainState RrcLastMainState {
			get { return _RrcLastMainState; }
			internal set { _RrcLastMainState = value; }
		}

		public RrcSubState RrcCurrentSubState {
			get { return _RrcCurrentSubState; }
			internal set { _RrcCurrentSubState = value; }
		}

		public RrcSubState RrcLastSubState {
			get { return _RrcLastSubState; }
			internal set { _RrcLastSubState = value; }
		}

		public uint T3212Length {
			get { return _T3212Length; }
			internal set { _T3212Length = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//STARTCODE
			var state = (RadioAccessTechnology)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			RatState = state;
			CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			var cell = new IeCellIdentity();
			cell.Decode(frame, cursor, context);
			CellName = cell;
			cursor.Move(16); // do List_cell_count
			CellUarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var plmn = new IePlmn();
			plmn.Decode(frame, cursor, context);
			PlmnId = plmn;
			Lac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			Rac = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8); // reserved;
			SrncIdentity = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			cursor.Move(16); // spare;
			MaxPower = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			var mainState = (RrcMainState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			RrcCurrentMainState = mainState;
			var lastMainState = (RrcMainState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			RrcLastMainState = lastMainState;
			var subState = (RrcSubState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			RrcCurrentSubState = subState;
			var lastSubState = (RrcSubState)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			RrcLastSubState = lastSubState;
			T3212Length = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			//ENDCODE
		}
	}
}
