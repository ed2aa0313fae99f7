/*
 * Decodes a two-part encoding descriptor. Decode reads Diuc at the shared cursor, then lets a new
 * IeRepCodingIndType decode what follows with the same cursor and context, so Diuc must come
 * first. Properties are set only inside this assembly.
 */
namespace NORRIRA.Decoder.Messages.Drt
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapEncodingDataNoHarq
	{
		private global::System.UInt16 diuc;
		private global::NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd;

		public global::System.UInt16 Diuc
		{
			get
			{
				return this.diuc;
			}
			internal set
			{
				this.diuc = value;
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

		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Diuc = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var repCodingIndVal = new IeRepCodingIndType();
			repCodingIndVal.Decode(frame, cursor, context);
			this.RepCodingInd = repCodingIndVal;
		}
	}
}
