namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;



	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class IeMBMS_NeighbouringCellSCCPCHList_v770ext
	{
		public Byte _sequence_1_size
		{
			get;
			internal set;
		}
		private ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_v770ext> m__sequence_1;
		public ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_v770ext> _sequence_1
		{
			get
			{
				if ((m__sequence_1 == null))
				{
					m__sequence_1 = new ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_v770ext>(new List<IeMBMS_NeighbouringCellSCCPCH_v770ext>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				_sequence_1_size = ((Byte)(((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + 1));
				int n;
				int itemCount;

				itemCount = ((_sequence_1_size > 16) ? 16 : _sequence_1_size);
				
				
				List<IeMBMS_NeighbouringCellSCCPCH_v770ext> list;

				list = new List<IeMBMS_NeighbouringCellSCCPCH_v770ext>(itemCount);
				for (n = 0; ((n < itemCount) && (n < _sequence_1_size)); n++)
				{
					IeMBMS_NeighbouringCellSCCPCH_v770ext item;
					item = new IeMBMS_NeighbouringCellSCCPCH_v770ext();
					item.Decode(frame, cursor, context);
					list.Add (item);
				}
				_sequence_1 = new ReadOnlyCollection<IeMBMS_NeighbouringCellSCCPCH_v770ext>(list);
			}
			
		}
	}
}
