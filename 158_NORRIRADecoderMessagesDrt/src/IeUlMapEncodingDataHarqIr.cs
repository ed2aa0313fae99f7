/*
 * Decodes an uplink encoding element made only of plain numbers, with no nested structures. Decode
 * reads NumEp, NumSch, Spid and Acid through ToUInt16LittleEndian and AiSn through
 * ToByteBigEndian, one after another from the shared cursor. Setters are internal, so outside this
 * assembly the decoded values are read-only.
 */
namespace NORRIRA.Decoder.Messages.Drt
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapEncodingDataHarqIr
	{
		private global::System.UInt16 numEp;
		private global::System.UInt16 numSch;
		private global::System.UInt16 spid;
		private global::System.UInt16 acid;
		private global::System.Byte aiSn;

		public global::System.UInt16 NumEp
		{
			get
			{
				return this.numEp;
			}
			internal set
			{
				this.numEp = value;
			}

		}

		public global::System.UInt16 NumSch
		{
			get
			{
				return this.numSch;
			}
			internal set
			{
				this.numSch = value;
			}

		}

		public global::System.UInt16 Spid
		{
			get
			{
				return this.spid;
			}
			internal set
			{
				this.spid = value;
			}

		}

		public global::System.UInt16 Acid
		{
			get
			{
				return this.acid;
			}
			internal set
			{
				this.acid = value;
			}

		}

		public global::System.Byte AiSn
		{
			get
			{
				return this.aiSn;
			}
			internal set
			{
				this.aiSn = value;
			}

		}

		/// <summary>
		/// The five reads have no checks or branches between them, so every call makes the same
		/// sequence of reads; the cursor must start at this element.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.NumEp = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumSch = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Spid = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Acid = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AiSn = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
