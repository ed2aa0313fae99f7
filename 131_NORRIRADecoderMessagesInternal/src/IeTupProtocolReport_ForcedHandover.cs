using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Internal
{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeTupProtocolReport_ForcedHandover
		{
			private byte _action;
			private IeTupChannelNumber _optionalChannelNumberEnable;

			public byte Action
			{
				get { return _action; }
				internal set { _action = value; }
			}

			public IeTupChannelNumber OptionalChannelNumberEnable
			{
				get { return _optionalChannelNumberEnable; }
				internal set { _optionalChannelNumberEnable = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (Action == 1)
				{
					var item = new IeTupChannelNumber();
					item.Decode(frame, cursor, context);
					OptionalChannelNumberEnable = item;
				}
			}
		}
}
