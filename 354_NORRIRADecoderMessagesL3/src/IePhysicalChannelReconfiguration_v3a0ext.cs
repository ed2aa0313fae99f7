using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Core;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhysicalChannelReconfiguration_v3a0ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
				this.Optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
			}
		}
	}
}
