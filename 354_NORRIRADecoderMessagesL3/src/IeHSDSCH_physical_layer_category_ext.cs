using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHSDSCH_physical_layer_category_ext
	{
		public byte HSDSCH_physical_layer_category_ext
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.HSDSCH_physical_layer_category_ext = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
		}
	}
}
