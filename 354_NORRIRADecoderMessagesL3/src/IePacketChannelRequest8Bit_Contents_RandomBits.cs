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
	/// Description of IePacketChannelRequest8Bit_Contents_RandomBits.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePacketChannelRequest8Bit_Contents_RandomBits {
		byte _randomBits;
		public byte randomBits {
			get {
				return this._randomBits;
			}
			internal set {
				this._randomBits = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context, byte randomBits) {
			this.randomBits = randomBits;
		}
	}
}
