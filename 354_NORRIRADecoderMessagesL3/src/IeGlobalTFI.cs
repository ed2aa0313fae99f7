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
	/// Description of IeGlobalTFI.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGlobalTFI {
		byte _flag;
		public byte flag {
			get {
				return this._flag;
			}
			internal set {
				this._flag = value;
			}
		}
		TagUL _OptionalUL;
		public TagUL OptionalUL {
			get {
				return this._OptionalUL;
			}
			internal set {
				this._OptionalUL = value;
			}
		}
		TagDL _OptionalDL;
		public TagDL OptionalDL {
			get {
				return this._OptionalDL;
			}
			internal set {
				this._OptionalDL = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			flag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((flag == 0)) {
				TagUL __OptionalUL;
				__OptionalUL = new TagUL();
				__OptionalUL.Decode(frame, cursor, context);
				OptionalUL = __OptionalUL;
			}
			else {
				TagDL __OptionalDL;
				__OptionalDL = new TagDL();
				__OptionalDL.Decode(frame, cursor, context);
				OptionalDL = __OptionalDL;
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagUL {
			byte _UL_TFI;
			public byte UL_TFI {
				get {
					return this._UL_TFI;
				}
				internal set {
					this._UL_TFI = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				UL_TFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagDL {
			byte _DL_TFI;
			public byte DL_TFI {
				get {
					return this._DL_TFI;
				}
				internal set {
					this._DL_TFI = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				DL_TFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}
	}
}
