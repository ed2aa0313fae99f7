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
	public class IeCD_AccessSlotSubchannelList
	{
		
		public Byte _sequence_1_size { get; internal set; }
		private ReadOnlyCollection<IeCD_AccessSlotSubchannel> m__sequence_1;
		public ReadOnlyCollection<IeCD_AccessSlotSubchannel> _sequence_1
		{
			get {
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeCD_AccessSlotSubchannel>(new List<IeCD_AccessSlotSubchannel>());
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE OF AccessSlotSubchannel

			// Constrained Integer (Generic)
			_sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

			int iCount = (_sequence_1_size > 12 ? 12 : _sequence_1_size);
			List<IeCD_AccessSlotSubchannel> list = new List<IeCD_AccessSlotSubchannel>(iCount);
			for (int i = 0; i < 12 && i < _sequence_1_size; i++)
			{
				IeCD_AccessSlotSubchannel obj = new IeCD_AccessSlotSubchannel();
				obj.Decode(frame, cursor, context);
				list.Add(obj);

			}
			_sequence_1 = new ReadOnlyCollection<IeCD_AccessSlotSubchannel>(list);
		}

		
	}
}
