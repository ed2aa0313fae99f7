using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Descriptive_Group_Or_Broadcast_CallReference
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDescriptiveGroupOrBroadcastCallReference
	{
		public IeDescriptiveGroupOrBroadcastCallReference_InfoPart info { get; internal set; }

		public byte Spare { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeDescriptiveGroupOrBroadcastCallReference_InfoPart local_info = new IeDescriptiveGroupOrBroadcastCallReference_InfoPart();
			local_info.Decode(frame, cursor, context);
			this.info = local_info;
			this.Spare = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
}
