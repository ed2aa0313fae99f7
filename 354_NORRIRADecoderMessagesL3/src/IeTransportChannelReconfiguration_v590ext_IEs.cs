/*
 * Decodes an extension block with one optional list of downlink TPC power offsets per radio link.
 * The list is read from the shared cursor after a presence bitmap with a count of 1, and only when
 * flag 0 is valid and enabled.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_v590ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDL_TPC_PowerOffsetPerRL_List Optionaldl_TPC_PowerOffsetPerRL_List { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			// With flag 0 off, nothing more is read and Optionaldl_TPC_PowerOffsetPerRL_List stays
			// null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionaldl_TPC_PowerOffsetPerRL_List = new IeDL_TPC_PowerOffsetPerRL_List();
				valueOptionaldl_TPC_PowerOffsetPerRL_List.Decode(frame, cursor, context);
				Optionaldl_TPC_PowerOffsetPerRL_List = valueOptionaldl_TPC_PowerOffsetPerRL_List;

			}
		}
	}

}
