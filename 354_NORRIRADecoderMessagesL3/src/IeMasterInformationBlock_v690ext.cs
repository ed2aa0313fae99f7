using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMasterInformationBlock_v690ext
	{
		/// <summary></summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		/// <summary></summary>
		public IeMultiplePLMN_List_r6 OptionalmultiplePLMN_List { get; internal set; }
		/// <summary></summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMultiplePLMN_List_r6 OptionalmultiplePLMN_ListLocal = new IeMultiplePLMN_List_r6();
				OptionalmultiplePLMN_ListLocal.Decode(frame, cursor, context);
				OptionalmultiplePLMN_List = OptionalmultiplePLMN_ListLocal;
			}
		}
	}
}
