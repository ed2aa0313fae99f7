using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMacHsHeader
	{
		private byte queueId;

		private byte tsn;

		public byte QueueId
		{
			get
			{
				return queueId;
			}
			internal set
			{
				queueId = value;
			}
		}

		public byte Tsn
		{
			get
			{
				return tsn;
			}
			internal set
			{
				tsn = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			QueueId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Tsn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeMacHsHeader()
		{
		}
	}
}
