using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewInterFreqCell_v7b0ext
	{
		public Byte intraSecondaryFreqIndicator { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Enumerated
			intraSecondaryFreqIndicator = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}

		
	}
}
