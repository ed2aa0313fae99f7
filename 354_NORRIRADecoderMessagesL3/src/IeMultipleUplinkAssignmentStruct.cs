/*
 * Decodes an uplink assignment: a one-bit allocation field followed by three optional parts, each
 * present only when its own flag bit is 1. The parts are read in fixed order from one shared
 * cursor. First comes a P0 part (a P0 element plus one mode bit), then a starting frame number
 * description, then a global timeslot part. The global timeslot part decodes a timeslot
 * description first and passes its nrTimeslots to every uplink assignment entry it reads, so the
 * description must be decoded before the list.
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
	public class IeMultipleUplinkAssignmentStruct
	{
		//----------------------------------
		// Components

		public Byte EXTENDED_DYNAMIC_ALLOCATION
		{
			get;
			internal set;
		}
		public IeMultipleUplinkAssignmentStruct.TagP0 OptionalP0
		{
			get;
			internal set;
		}
		public IeStartingFrameNumberDescription OptionaltbfStartingTime
		{
			get;
			internal set;
		}
		public IeMultipleUplinkAssignmentStruct.TagGLOBAL_TS OptionalGLOBAL_TS
		{
			get;
			internal set;
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			EXTENDED_DYNAMIC_ALLOCATION = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// Three independent presence flags follow, each read immediately before its part. A 0
			// consumes only that flag and leaves the matching property unassigned, which is null
			// on a new instance.
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagP0 tagP0 = new TagP0();
				tagP0.Decode(frame, cursor, context);
				OptionalP0 = tagP0;
			}
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeStartingFrameNumberDescription ieSpecificStartingTimeDef = new IeStartingFrameNumberDescription();
				ieSpecificStartingTimeDef.Decode(frame, cursor, context);
				OptionaltbfStartingTime = ieSpecificStartingTimeDef;
			}
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagGLOBAL_TS tagGLOBAL_TS = new TagGLOBAL_TS();
				tagGLOBAL_TS.Decode(frame, cursor, context);
				OptionalGLOBAL_TS = tagGLOBAL_TS;
			}
		}
		//----------------------------------
		// Optional Component encapsulations
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagP0
		{
			//----------------------------------
			// Components

			public IeP0 p0
			{
				get;
				internal set;
			}
			public Byte PR_MODE
			{
				get;
				internal set;
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeP0 ieP0 = new IeP0();
				ieP0.Decode(frame, cursor, context);
				p0 = ieP0;
				// This single bit is read after the P0 element, so it comes after whatever bits
				// IeP0 consumes.
				PR_MODE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagGLOBAL_TS
		{
			//----------------------------------
			// Components

			public IeTimeslotDescriptionStruct globalTimeslotDescription
			{
				get;
				internal set;
			}
			private System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_29a> m_uplinkTbfAssignmentList;
			/// <summary>
			/// Returns a lazily created empty read-only collection, so callers never get null even
			/// when this part carried no entries.
			/// </summary>
			public System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_29a> UplinkTbfAssignmentList
			{
				get
				{
					if(m_uplinkTbfAssignmentList == null)
						m_uplinkTbfAssignmentList = new System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_29a>(new List<IeUplinkTbfAssignmentStruct_11_2_29a>());
					return m_uplinkTbfAssignmentList;
				}
				internal set
				{
					m_uplinkTbfAssignmentList = value;
				}
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeTimeslotDescriptionStruct ieTimeslotDescriptionStruct = new IeTimeslotDescriptionStruct();
				ieTimeslotDescriptionStruct.Decode(frame, cursor, context);
				globalTimeslotDescription = ieTimeslotDescriptionStruct;
				{
					List<IeUplinkTbfAssignmentStruct_11_2_29a> arrayList = new List<IeUplinkTbfAssignmentStruct_11_2_29a>(64);
					// Stops at the first 0 flag bit or after 64 entries. Every entry gets the same
					// nrTimeslots, taken from the description decoded just above, so that
					// description must be read first.
					for (int i = 0; i < 64 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); ++i)
					{
						IeUplinkTbfAssignmentStruct_11_2_29a ieUplinkAssignmentExtension = new IeUplinkTbfAssignmentStruct_11_2_29a();
						ieUplinkAssignmentExtension.Decode(frame, cursor, context, globalTimeslotDescription.nrTimeslots);
						arrayList.Add(ieUplinkAssignmentExtension);
					}
					UplinkTbfAssignmentList = new System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_29a>(arrayList);
				}
			}
		}
	}
}
