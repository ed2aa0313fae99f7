#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_SAI_List_r11
	{
		internal byte m__sequence_1_size = default(byte);
		internal ReadOnlyCollection<IeMBMS_SAI_r11> m__sequence_1; // (1 .. 64)

		public byte _sequence_1_size
		{
			get { return this.m__sequence_1_size; }
			internal set
			{
				this.m__sequence_1_size = value;
			}
		}
		public ReadOnlyCollection<IeMBMS_SAI_r11> _sequence_1
		{
			get
			{
				return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeMBMS_SAI_r11>(new List<IeMBMS_SAI_r11>()));
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)+1);
			var list = new List<IeMBMS_SAI_r11>(Math.Min(64, (int)_sequence_1_size));
			for (int i = 0; i < 64 && i < _sequence_1_size; i++)
			{
				var elem1 = new IeMBMS_SAI_r11();
				elem1.Decode(frame, cursor, context);
				list.Add(elem1);
			}
			this._sequence_1 = new ReadOnlyCollection<IeMBMS_SAI_r11>(list);
		}
	}
}

#pragma warning restore 1591
