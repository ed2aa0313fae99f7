using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: Value of the SIR target.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSIR
	{
		public byte SIR
		{
			get;
			internal set;
		}		//  : INTEGER(0..63)

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.SIR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}
	}
}
