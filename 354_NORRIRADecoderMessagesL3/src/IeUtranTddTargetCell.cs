using System;
using System.CodeDom.Compiler;
using System.Text;
using dm = NORRIRA.DataModel;
using df = NORRIRA.Decoder.Framework;
using ms = NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeUtranTddTargetCell.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUtranTddTargetCell {
		ushort _TDD_ARFCN;
		public ushort TDD_ARFCN {
			get {
				return this._TDD_ARFCN;
			}
			internal set {
				this._TDD_ARFCN = value;
			}
		}
		byte _diversityTdd;
		public byte diversityTdd {
			get {
				return this._diversityTdd;
			}
			internal set {
				this._diversityTdd = value;
			}
		}
		TagBW_TDD _OptionalBW_TDD;
		public TagBW_TDD OptionalBW_TDD {
			get {
				return this._OptionalBW_TDD;
			}
			internal set {
				this._OptionalBW_TDD = value;
			}
		}
		byte _cellParameter;
		public byte cellParameter {
			get {
				return this._cellParameter;
			}
			internal set {
				this._cellParameter = value;
			}
		}
		byte _syncCaseTstd;
		public byte syncCaseTstd {
			get {
				return this._syncCaseTstd;
			}
			internal set {
				this._syncCaseTstd = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			TDD_ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
			diversityTdd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				TagBW_TDD __OptionalBW_TDD;
				__OptionalBW_TDD = new TagBW_TDD();
				__OptionalBW_TDD.Decode(frame, cursor, context);
				OptionalBW_TDD = __OptionalBW_TDD;
			}
			cellParameter = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			syncCaseTstd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagBW_TDD {
			byte _BANDWIDTH_TDD;
			public byte BANDWIDTH_TDD {
				get {
					return this._BANDWIDTH_TDD;
				}
				internal set {
					this._BANDWIDTH_TDD = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				BANDWIDTH_TDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
