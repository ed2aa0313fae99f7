using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: uARFCN
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUARFCN
	{

		public ushort UARFCN   { get; internal set; }

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			UARFCN 	= (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 14);
		}

	}
}
