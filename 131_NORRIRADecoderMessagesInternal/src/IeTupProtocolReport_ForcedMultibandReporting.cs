using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Internal
{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class IeTupProtocolReport_ForcedMultibandReporting
		{
			private byte _forcedReporting;
			private byte? _optionalNumberOfChannelsForced;

			public byte ForcedReporting
			{
				get { return _forcedReporting; }
				internal set { _forcedReporting = value; }
			}

			public byte? OptionalNumberOfChannelsForced
			{
				get { return _optionalNumberOfChannelsForced; }
				internal set { _optionalNumberOfChannelsForced = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ForcedReporting = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (ForcedReporting == 1)
				{
					
					OptionalNumberOfChannelsForced =
							DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					
				}
			}
		}
}
