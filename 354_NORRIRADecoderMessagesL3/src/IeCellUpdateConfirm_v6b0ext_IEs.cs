/*
 * Decodes an extension block with one optional downlink per-radio-link information list. A
 * presence bitmap with a count of 1 is read first, and the list is decoded from the same frame and
 * cursor only when flag 0 is valid and enabled.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdateConfirm_v6b0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDL_InformationPerRL_List_v6b0ext Optionaldl_InformationPerRL_List_v6b0ext { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			// When flag 0 is off, nothing more is read and
			// Optionaldl_InformationPerRL_List_v6b0ext stays null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionaldl_InformationPerRL_List_v6b0ext = new IeDL_InformationPerRL_List_v6b0ext();
				valueOptionaldl_InformationPerRL_List_v6b0ext.Decode(frame, cursor, context);
				Optionaldl_InformationPerRL_List_v6b0ext = valueOptionaldl_InformationPerRL_List_v6b0ext;

			}
		}
	}

}
