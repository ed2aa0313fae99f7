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
	public class IeAP_AICH_ChannelisationCode
	{
		public Byte AP_AICH_ChannelisationCode { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// INTEGER

			// Constrained Integer (Unsigned)
			AP_AICH_ChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}

		
	}
}
