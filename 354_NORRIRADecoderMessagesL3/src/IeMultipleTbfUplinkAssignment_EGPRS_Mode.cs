using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeMultipleTbfUplinkAssignment_EGPRS_Mode
	{
		public byte extensionFlag
		{
			get;
			internal set;
		}

		public TagEXT OptionalEXT
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			extensionFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if (extensionFlag == 0) {
				TagEXT tmpOptionalEXT = new TagEXT();
				tmpOptionalEXT.Decode(frame, cursor, context);
				OptionalEXT = tmpOptionalEXT;
			}
		}

		#region Embedded Classes
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagEXT
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagEXT_TIMING
			{
				public byte packetExtendedTimingAdvance
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					packetExtendedTimingAdvance = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}


			}
			
			public IeEgprsWindowSize OptionalegprsWindowSize
			{
				get;
				internal set;
			}

			public IeEGPRSChannelCodingCommand OptionalegprsChannelCodingCommand
			{
				get;
				internal set;
			}

			public IeResegment resegment
			{
				get;
				internal set;
			}

			public byte TLLI_BLOCK_CHANNEL_CODING
			{
				get;
				internal set;
			}

			public TagEXT_TIMING OptionalEXT_TIMING
			{
				get;
				internal set;
			}

			public IeFrequencyParameters OptionalfrequencyParameters
			{
				get;
				internal set;
			}

			public IeUplinkAssignmentStruct OptionaluplinkAssignment
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					IeEgprsWindowSize tmpOptionalegprsWindowSize = new IeEgprsWindowSize();
					tmpOptionalegprsWindowSize.Decode(frame, cursor, context);
					OptionalegprsWindowSize = tmpOptionalegprsWindowSize;
				}

				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					IeEGPRSChannelCodingCommand tmpOptionalegprsChannelCodingCommand = new IeEGPRSChannelCodingCommand();
					tmpOptionalegprsChannelCodingCommand.Decode(frame, cursor, context);
					OptionalegprsChannelCodingCommand = tmpOptionalegprsChannelCodingCommand;
				}

				IeResegment tmpresegment = new IeResegment();
				tmpresegment.Decode(frame, cursor, context);
				resegment = tmpresegment;

				TLLI_BLOCK_CHANNEL_CODING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					TagEXT_TIMING tmpOptionalEXT_TIMING = new TagEXT_TIMING();
					tmpOptionalEXT_TIMING.Decode(frame, cursor, context);
					OptionalEXT_TIMING = tmpOptionalEXT_TIMING;
				}

				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					IeFrequencyParameters tmpOptionalfrequencyParameters = new IeFrequencyParameters();
					tmpOptionalfrequencyParameters.Decode(frame, cursor, context);
					OptionalfrequencyParameters = tmpOptionalfrequencyParameters;
				}

				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					IeUplinkAssignmentStruct tmpOptionaluplinkAssignment = new IeUplinkAssignmentStruct();
					tmpOptionaluplinkAssignment.Decode(frame, cursor, context);
					OptionaluplinkAssignment = tmpOptionaluplinkAssignment;
				}
			}


		}
		
		#endregion
	}
}
