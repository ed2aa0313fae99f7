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
	/// Description of IeMultipleTbfUplinkAssignment_GPRS_Mode.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMultipleTbfUplinkAssignment_GPRS_Mode {
		TagCH_CODE _OptionalCH_CODE;
		public TagCH_CODE OptionalCH_CODE {
			get {
				return this._OptionalCH_CODE;
			}
			internal set {
				this._OptionalCH_CODE = value;
			}
		}
		byte _TLLI_BLOCK_CHANNEL_CODING;
		public byte TLLI_BLOCK_CHANNEL_CODING {
			get {
				return this._TLLI_BLOCK_CHANNEL_CODING;
			}
			internal set {
				this._TLLI_BLOCK_CHANNEL_CODING = value;
			}
		}
		IePacketTimingAdvance _packetTimingAdvance;
		public IePacketTimingAdvance packetTimingAdvance {
			get {
				return this._packetTimingAdvance;
			}
			internal set {
				this._packetTimingAdvance = value;
			}
		}
		TagEXTENDED _OptionalEXTENDED;
		public TagEXTENDED OptionalEXTENDED {
			get {
				return this._OptionalEXTENDED;
			}
			internal set {
				this._OptionalEXTENDED = value;
			}
		}
		IeFrequencyParameters _Optionalparams_kwd;
		public IeFrequencyParameters Optionalparams_kwd {
			get {
				return this._Optionalparams_kwd;
			}
			internal set {
				this._Optionalparams_kwd = value;
			}
		}
		IeUplinkAssignmentStruct _Optionaltbf;
		public IeUplinkAssignmentStruct Optionaltbf {
			get {
				return this._Optionaltbf;
			}
			internal set {
				this._Optionaltbf = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				TagCH_CODE __OptionalCH_CODE;
				__OptionalCH_CODE = new TagCH_CODE();
				__OptionalCH_CODE.Decode(frame, cursor, context);
				OptionalCH_CODE = __OptionalCH_CODE;
			}
			TLLI_BLOCK_CHANNEL_CODING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IePacketTimingAdvance __packetTimingAdvance;
			__packetTimingAdvance = new IePacketTimingAdvance();
			__packetTimingAdvance.Decode(frame, cursor, context);
			packetTimingAdvance = __packetTimingAdvance;
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				TagEXTENDED __OptionalEXTENDED;
				__OptionalEXTENDED = new TagEXTENDED();
				__OptionalEXTENDED.Decode(frame, cursor, context);
				OptionalEXTENDED = __OptionalEXTENDED;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				IeFrequencyParameters __Optionalparams_kwd;
				__Optionalparams_kwd = new IeFrequencyParameters();
				__Optionalparams_kwd.Decode(frame, cursor, context);
				Optionalparams_kwd = __Optionalparams_kwd;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				IeUplinkAssignmentStruct __Optionaltbf;
				__Optionaltbf = new IeUplinkAssignmentStruct();
				__Optionaltbf.Decode(frame, cursor, context);
				Optionaltbf = __Optionaltbf;
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagCH_CODE {
			byte _CHANNEL_CODING_COMMAND;
			public byte CHANNEL_CODING_COMMAND {
				get {
					return this._CHANNEL_CODING_COMMAND;
				}
				internal set {
					this._CHANNEL_CODING_COMMAND = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				CHANNEL_CODING_COMMAND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagEXTENDED {
			byte _packetExtendedTimingAdvance;
			public byte packetExtendedTimingAdvance {
				get {
					return this._packetExtendedTimingAdvance;
				}
				internal set {
					this._packetExtendedTimingAdvance = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				packetExtendedTimingAdvance = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}
	}
}
