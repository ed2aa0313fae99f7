using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileAllocationBitMap
	{
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalmaArray
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte maLength)
		{
if (maLength > 0)
			{
int maArrayLength;
List<byte> maArray;
maArray = new List<byte>();
maArrayLength = Math.Min(64, maLength * 8);
for (int i2 = 0; i2 < maArrayLength; i2++)
{
maArray.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
maArray.Reverse();
OptionalmaArray = new ReadOnlyCollection<byte>(maArray);
}
		}
	}
}
