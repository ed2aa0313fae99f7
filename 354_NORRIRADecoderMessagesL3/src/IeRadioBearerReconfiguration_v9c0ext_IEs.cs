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
	public class IeRadioBearerReconfiguration_v9c0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDL_AddReconfTransChInfoList_TDD128_v9c0ext Optionaldl_AddReconfTransChInfoList { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_TDD128_v9c0ext();
				this.Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
			}
		}
	}
}
