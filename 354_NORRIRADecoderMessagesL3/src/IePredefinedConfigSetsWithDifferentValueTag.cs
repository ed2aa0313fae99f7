using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePredefinedConfigSetsWithDifferentValueTag
	{
		
		public Byte _sequence_1_size { get; internal set; }
		private ReadOnlyCollection<IePredefinedConfigSetWithDifferentValueTag> m__sequence_1;
		public ReadOnlyCollection<IePredefinedConfigSetWithDifferentValueTag> _sequence_1
		{
			get {
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IePredefinedConfigSetWithDifferentValueTag>(new List<IePredefinedConfigSetWithDifferentValueTag>());
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE OF PredefinedConfigSetWithDifferentValueTag

			// Constrained Integer (Generic)
			_sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);

			int iCount = (_sequence_1_size > 2 ? 2 : _sequence_1_size);
			List<IePredefinedConfigSetWithDifferentValueTag> list = new List<IePredefinedConfigSetWithDifferentValueTag>(iCount);
			for (int i = 0; i < 2 && i < _sequence_1_size; i++)
			{
				IePredefinedConfigSetWithDifferentValueTag obj = new IePredefinedConfigSetWithDifferentValueTag();
				obj.Decode(frame, cursor, context);
				list.Add(obj);

			}
			_sequence_1 = new ReadOnlyCollection<IePredefinedConfigSetWithDifferentValueTag>(list);
		}

		
	}
}
