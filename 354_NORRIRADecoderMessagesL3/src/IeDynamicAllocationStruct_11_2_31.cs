using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDynamicAllocationStruct_11_2_31
	{
		public byte ExtendedDynamicAllocation
		{
			get;
			internal set;
		}

		public TagP0 OptionalP0
		{
			get;
			internal set;
		}

		public byte USF_GRANULARITY
		{
			get;
			internal set;
		}

		public byte zero
		{
			get;
			internal set;
		}

		public IeStartingFrameNumberDescription OptionaltbfStartingTime
		{
			get;
			internal set;
		}

		public byte TimeslotAllocationType
		{
			get;
			internal set;
		}

		public IePacketUplinkAssignment_TimeslotAllocation TS_Alloc
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ExtendedDynamicAllocation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionalP0 = new TagP0();
				_OptionalP0.Decode(frame, cursor, context);
				OptionalP0 = _OptionalP0;
			}
			USF_GRANULARITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			zero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionaltbfStartingTime = new IeStartingFrameNumberDescription();
				_OptionaltbfStartingTime.Decode(frame, cursor, context);
				OptionaltbfStartingTime = _OptionaltbfStartingTime;
			}
			TimeslotAllocationType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			{
				var _TS_Alloc = new IePacketUplinkAssignment_TimeslotAllocation();
				_TS_Alloc.Decode(frame, cursor, context, TimeslotAllocationType);
				TS_Alloc = _TS_Alloc;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagP0
		{
			public byte P0
			{
				get;
				internal set;
			}

			public byte PR_MODE
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				P0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				PR_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}
}
