/*
 * Decodes an extension block holding one required set of connection timers and constants, read
 * directly from the frame at the cursor with no presence bitmap.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUTRANMobilityInformation_v3a0ext_IEs
	{
		public IeUE_ConnTimersAndConstants_v3a0ext ue_ConnTimersAndConstants_v3a0ext { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueue_ConnTimersAndConstants_v3a0ext = new IeUE_ConnTimersAndConstants_v3a0ext();
			valueue_ConnTimersAndConstants_v3a0ext.Decode(frame, cursor, context);
			ue_ConnTimersAndConstants_v3a0ext = valueue_ConnTimersAndConstants_v3a0ext;
		}
	}

}
