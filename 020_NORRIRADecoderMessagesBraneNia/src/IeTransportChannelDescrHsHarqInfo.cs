using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelDescrHsHarqInfo
	{
		public byte IeiLength { get; internal set; }

		public ReadOnlyCollection<ushort> OptionalProcessMemorySize { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IeiLength > 0)
			{
				List<ushort> list = new List<ushort>(Math.Min(IeiLength / 2, 128));
				for (int i = 0; (i < 128) && (i < (IeiLength / 2)); i++)
				{
					list.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
				}
				OptionalProcessMemorySize = new ReadOnlyCollection<ushort>(list);
			}
		}
	}
}
