using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeFACH_PCH_Information
	{
		public IeTransportFormatSet transportFormatSet {get; internal set;}
		public IeTransportChannelIdentity transportChannelIdentity {get; internal set;}
		public byte ctch_Indicator {get; internal set;}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeTransportFormatSet _tmp_transportFormatSet = new IeTransportFormatSet();
			_tmp_transportFormatSet.Decode(frame, cursor, context);
			transportFormatSet = _tmp_transportFormatSet;
			IeTransportChannelIdentity _tmp_transportChannelIdentity = new IeTransportChannelIdentity();
			_tmp_transportChannelIdentity.Decode(frame, cursor, context);
			transportChannelIdentity = _tmp_transportChannelIdentity;
			ctch_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
