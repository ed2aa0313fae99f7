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
	public class IeRRCConnectionSetup_v590ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public SystemSpecificCapUpdateReq_v590ext? OptionalsystemSpecificCapUpdateReq { get; internal set; }
		public IeDL_TPC_PowerOffsetPerRL_List Optionaldl_TPC_PowerOffsetPerRL_List { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int temp = 0;
				this.OptionalsystemSpecificCapUpdateReq = (SystemSpecificCapUpdateReq_v590ext)temp;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.Optionaldl_TPC_PowerOffsetPerRL_List = new IeDL_TPC_PowerOffsetPerRL_List();
				this.Optionaldl_TPC_PowerOffsetPerRL_List.Decode(frame, cursor, context);
			}
		}
	}
}
