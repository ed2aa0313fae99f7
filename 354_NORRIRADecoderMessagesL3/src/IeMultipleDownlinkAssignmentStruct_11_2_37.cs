/*
 * Decodes a timeslot allocation, then an optional three-bit uplink control timeslot, then a list
 * of up to 64 downlink assignment entries. All three are read in that fixed order from one shared
 * cursor. Each optional or repeated part is gated by a one-bit flag read just before it, so the
 * order of steps in Decode must match the bit layout.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMultipleDownlinkAssignmentStruct_11_2_37
	{
		//----------------------------------
		// Components

		public IeIE_TIMESLOT_ALLOCATION TIMESLOT_ALLOCATION
		{
			get;
			internal set;
		}
		public IeMultipleDownlinkAssignmentStruct_11_2_37.TagUCT OptionalUCT
		{
			get;
			internal set;
		}
		private System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_37> m_downlinkTbfAssignmentList;
		/// <summary>
		/// Returns a cached empty read-only collection instead of null when no list has been
		/// decoded.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_37> DownlinkTbfAssignmentList
		{
			get
			{
				if(m_downlinkTbfAssignmentList == null)
					m_downlinkTbfAssignmentList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_37>(new List<IeDownlinkTbfAssignmentStruct_11_2_37>());
				return m_downlinkTbfAssignmentList;
			}
			internal set
			{
				m_downlinkTbfAssignmentList = value;
			}
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeIE_TIMESLOT_ALLOCATION ieTIMESLOT_ALLOCATION = new IeIE_TIMESLOT_ALLOCATION();
			ieTIMESLOT_ALLOCATION.Decode(frame, cursor, context);
			TIMESLOT_ALLOCATION = ieTIMESLOT_ALLOCATION;
			// A 1 here means the UCT part follows. On 0, OptionalUCT stays null for a new instance
			// and no further bits are read for it.
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagUCT tagUCT = new TagUCT();
				tagUCT.Decode(frame, cursor, context);
				OptionalUCT = tagUCT;
			}
			{
				List<IeDownlinkTbfAssignmentStruct_11_2_37> arrayList = new List<IeDownlinkTbfAssignmentStruct_11_2_37>(64);
				// Reads up to 64 entries, each announced by a 1 bit. A 0 bit ends the list. At 64
				// entries the loop exits without reading another flag, because the bound is tested
				// before the bit read.
				for (int i = 0; i < 64 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); ++i)
				{
					IeDownlinkTbfAssignmentStruct_11_2_37 ieDownlinkAssignmentExtension = new IeDownlinkTbfAssignmentStruct_11_2_37();
					ieDownlinkAssignmentExtension.Decode(frame, cursor, context);
					arrayList.Add(ieDownlinkAssignmentExtension);
				}
				DownlinkTbfAssignmentList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkTbfAssignmentStruct_11_2_37>(arrayList);
			}
		}
		//----------------------------------
		// Optional Component encapsulations
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagUCT
		{
			//----------------------------------
			// Components

			public Byte UPLINK_CONTROL_TIMESLOT
			{
				get;
				internal set;
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Three bits, so the value ranges from 0 to 7.
				UPLINK_CONTROL_TIMESLOT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
