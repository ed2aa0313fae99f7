using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Samples in size_of_sample_list samples
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMphTchAdjData_ChannelList
	{
		// Samples in size_of_sample_list samples
		private ReadOnlyCollection<IeSignalStrengthValue8Bit> m_samples;
		public ReadOnlyCollection<IeSignalStrengthValue8Bit> Samples { get { if (m_samples == null) { m_samples = new ReadOnlyCollection<IeSignalStrengthValue8Bit>(new List<IeSignalStrengthValue8Bit>()); } return m_samples; } internal set { m_samples = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte numBytes)
		{
			var arr = new List<IeSignalStrengthValue8Bit>((numBytes >= 256) ? 256 : numBytes);
			for (Int32 i = 0; i < numBytes; i++)
			{
				if(i >= 256) break;
				var elem = new IeSignalStrengthValue8Bit();
				elem.Decode(frame, cursor, context);
				arr.Add(elem);
			}
			this.Samples = new ReadOnlyCollection<IeSignalStrengthValue8Bit>(arr);
		}
	}
}
