/*
 * Decodes an optional timing advance value and an optional index and timeslot pair, each preceded
 * by its own flag bit. Both flags are always read, even when the first is 0. The element therefore
 * takes two to fifteen bits: two flags alone, plus 6 for the value and 4 + 3 for the pair.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePacketTimingAdvance
	{
		//----------------------------------
		// Components

		public IePacketTimingAdvance.TagVALUE OptionalVALUE
		{
			get;
			internal set;
		}
		public IePacketTimingAdvance.TagINDEX OptionalINDEX
		{
			get;
			internal set;
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagVALUE tagVALUE = new TagVALUE();
				tagVALUE.Decode(frame, cursor, context);
				OptionalVALUE = tagVALUE;
			}
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagINDEX tagINDEX = new TagINDEX();
				tagINDEX.Decode(frame, cursor, context);
				OptionalINDEX = tagINDEX;
			}
		}
		//----------------------------------
		// Optional Component encapsulations
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVALUE
		{
			//----------------------------------
			// Components

			public Byte TIMING_ADVANCE_VALUE
			{
				get;
				internal set;
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Six bits, so the value is 0 to 63.
				TIMING_ADVANCE_VALUE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINDEX
		{
			//----------------------------------
			// Components

			public Byte TIMING_ADVANCE_INDEX
			{
				get;
				internal set;
			}
			public Byte TIMING_ADVANCE_TIMESLOT_NUMBER
			{
				get;
				internal set;
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The index takes four bits (0 to 15) and the timeslot number three bits (0 to 7),
				// read in that order.
				TIMING_ADVANCE_INDEX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				TIMING_ADVANCE_TIMESLOT_NUMBER = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
