using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMultipleDownlinkAssignmentStruct
	{
		public IeIE_TIMESLOT_ALLOCATION TIMESLOT_ALLOCATION
		{
			get;
			internal set;
		}

		public TagUCT OptionalUCT
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_31a> DownlinkTbfAssignentList
		{
			get
			{
				if (m_downlinkTbfAssignentList == null)
				{
					m_downlinkTbfAssignentList = new ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_31a>(new List<IeDownlinkTbfAssignmentStruct_11_2_31a>());
				}
				return m_downlinkTbfAssignentList;
			}
			internal set { m_downlinkTbfAssignentList = value; }
		}
		private ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_31a> m_downlinkTbfAssignentList;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var _TIMESLOT_ALLOCATION = new IeIE_TIMESLOT_ALLOCATION();
				_TIMESLOT_ALLOCATION.Decode(frame, cursor, context);
				TIMESLOT_ALLOCATION = _TIMESLOT_ALLOCATION;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionalUCT = new TagUCT();
				_OptionalUCT.Decode(frame, cursor, context);
				OptionalUCT = _OptionalUCT;
			}
			{
				List<IeDownlinkTbfAssignmentStruct_11_2_31a> _DownlinkTbfAssignentList = new List<IeDownlinkTbfAssignmentStruct_11_2_31a>(64);
				for (int n = 0; (n < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); n++)
				{
					var _Item = new IeDownlinkTbfAssignmentStruct_11_2_31a();
					_Item.Decode(frame, cursor, context);
					_DownlinkTbfAssignentList.Add(_Item);
				}
				DownlinkTbfAssignentList = new ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_31a>(_DownlinkTbfAssignentList);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagUCT
		{
			public byte uplinkControlTimeslot
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uplinkControlTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
