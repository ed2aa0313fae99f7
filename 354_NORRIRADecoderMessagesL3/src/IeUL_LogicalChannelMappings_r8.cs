#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_LogicalChannelMappings_r8
	{
		public byte _choice_2 { get; internal set; }
		public IeUL_LogicalChannelMapping_r8 OptionaloneLogicalChannel { get; internal set; } = null;
		public IeUL_LogicalChannelMappingList_r8 OptionaltwoLogicalChannels { get; internal set; } = null;
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2) // Choice Evaluation
			{
				case 0:
					IeUL_LogicalChannelMapping_r8 OptionaloneLogicalChannel_ = new IeUL_LogicalChannelMapping_r8(); OptionaloneLogicalChannel_.Decode(frame, cursor, context);
					OptionaloneLogicalChannel = OptionaloneLogicalChannel_;
				break;
				case 1:
					IeUL_LogicalChannelMappingList_r8 OptionaltwoLogicalChannels_ = new IeUL_LogicalChannelMappingList_r8(); OptionaltwoLogicalChannels_.Decode(frame, cursor, context);
					OptionaltwoLogicalChannels = OptionaltwoLogicalChannels_;
				break;
			}
		}
	}
}
