using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMbmsBearerDescriptionStruct
	{
		public IeStartingTime OptionalmbmsRadioBearerStartingTime
		{
			get;
			internal set;
		}

		public IeFrequencyParameters OptionalfrequencyParameters
		{
			get;
			internal set;
		}

		public IeTimeslotAllocation downlinkTimeslotAlloction
		{
			get;
			internal set;
		}

		public byte LengthofMbmsBearerIdentity
		{
			get;
			internal set;
		}

		public IeMbmsBearerIdentity mbmsBearerIdentity
		{
			get;
			internal set;
		}

		public IeEgprsWindowSize OptionalegprsWindowSize
		{
			get;
			internal set;
		}

		public TagTS_ALLOCATION OptionalTS_ALLOCATION
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionalmbmsRadioBearerStartingTime = new IeStartingTime();
				_OptionalmbmsRadioBearerStartingTime.Decode(frame, cursor, context);
				OptionalmbmsRadioBearerStartingTime = _OptionalmbmsRadioBearerStartingTime;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionalfrequencyParameters = new IeFrequencyParameters();
				_OptionalfrequencyParameters.Decode(frame, cursor, context);
				OptionalfrequencyParameters = _OptionalfrequencyParameters;
			}
			{
				var _downlinkTimeslotAlloction = new IeTimeslotAllocation();
				_downlinkTimeslotAlloction.Decode(frame, cursor, context);
				downlinkTimeslotAlloction = _downlinkTimeslotAlloction;
			}
			LengthofMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			{
				var _mbmsBearerIdentity = new IeMbmsBearerIdentity();
				_mbmsBearerIdentity.Decode(frame, cursor, context, LengthofMbmsBearerIdentity);
				mbmsBearerIdentity = _mbmsBearerIdentity;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionalegprsWindowSize = new IeEgprsWindowSize();
				_OptionalegprsWindowSize.Decode(frame, cursor, context);
				OptionalegprsWindowSize = _OptionalegprsWindowSize;
			}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionalTS_ALLOCATION = new TagTS_ALLOCATION();
				_OptionalTS_ALLOCATION.Decode(frame, cursor, context);
				OptionalTS_ALLOCATION = _OptionalTS_ALLOCATION;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTS_ALLOCATION
		{
			public byte TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
