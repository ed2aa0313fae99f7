using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTpcCommandSequence
	{
		private ReadOnlyCollection<TpcCommand> optionalTpcCommandSequence;

		public ReadOnlyCollection<TpcCommand> OptionalTpcCommandSequence
		{
			get
			{
				return optionalTpcCommandSequence;
			}
			internal set
			{
				optionalTpcCommandSequence = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte count)
		{
			uint bits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			if (count != 255)
			{
				List<TpcCommand> commands = new List<TpcCommand>();
				for (int index = 0; index < count && index < 16; index++)
				{
					int shift = 2 * index;
					int command = (int)(bits >> shift) & 3;
					if (!Enum.IsDefined(typeof(TpcCommand), command))
					{
						context.AddEnumRangeFaultWarning("TpcCommand", command, cursor.BitPosition - shift - 2, cursor.BitPosition - shift);
					}
					commands.Add((TpcCommand)command);
				}
				OptionalTpcCommandSequence = new ReadOnlyCollection<TpcCommand>(commands);
			}
		}

		public IeTpcCommandSequence()
		{
		}
	}
}
