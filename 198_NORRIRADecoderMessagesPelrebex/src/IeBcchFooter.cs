using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// "BCCH_L1_FOOTER"(reference to BCCH_L1_HEADER)
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBcchFooter
	{
		/// <summary>
		/// SFN of the L1 message corresponding to L3 Message
		/// </summary>
		public IeT_SFN sfn
		{
			get;
			internal set;
		}
		/// <summary>
		/// CRC flag
		/// </summary>
		public Byte crc_flag
		{
			get;
			internal set;
		}
		public IeT_UARFCN uarfcn
		{
			get;
			internal set;
		}
		public IeT_DL_PSC sc
		{
			get;
			internal set;
		}
		/// <summary>
		/// Decode the structure from a binary data frame.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeT_SFN sfn = new IeT_SFN();
			sfn.Decode(frame, cursor, context);
			this.sfn = sfn;
			crc_flag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
			IeT_UARFCN uarfcn = new IeT_UARFCN();
			uarfcn.Decode(frame, cursor, context);
			this.uarfcn = uarfcn;
			IeT_DL_PSC sc = new IeT_DL_PSC();
			sc.Decode(frame, cursor, context);
			this.sc = sc;
		}
	}
}
