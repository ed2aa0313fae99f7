/*
 * Decodes an uplink encoding element of four values. Decode reads Uiuc, hands the following bytes
 * to a nested IeRepCodingIndType decoder, then reads Acid and AiSn, all from one shared cursor in
 * that fixed order. The results are exposed through properties with internal setters.
 */
namespace NORRIRA.Decoder.Messages.Drt
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapEncodingDataHarqChase
	{
		private global::System.UInt16 uiuc;
		private global::NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd;
		private global::System.UInt16 acid;
		private global::System.Byte aiSn;

		public global::System.UInt16 Uiuc
		{
			get
			{
				return this.uiuc;
			}
			internal set
			{
				this.uiuc = value;
			}

		}

		public global::NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType RepCodingInd
		{
			get
			{
				return this.repCodingInd;
			}
			internal set
			{
				this.repCodingInd = value;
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

		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Uiuc = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// RepCodingInd is assigned only after its own Decode returns; if that call throws,
			// Acid and AiSn are not read and keep their previous values.
			var repCodingIndVal = new IeRepCodingIndType();
			repCodingIndVal.Decode(frame, cursor, context);
			this.RepCodingInd = repCodingIndVal;
			this.Acid = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AiSn = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
