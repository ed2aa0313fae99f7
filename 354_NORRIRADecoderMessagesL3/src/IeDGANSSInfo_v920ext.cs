/*
 * Decodes an element with a single optional member. A one-flag presence bitmap comes first, and
 * the signal information list is decoded from the shared cursor only when flag 0 is set. Otherwise
 * the property stays null.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using System;
using System.Collections.Concurrent;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

	public partial class IeDGANSSInfo_v920ext
	{
		#region Fields
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }	// Offset(bits): 0, Length(bits): 0
		public IeDGANSSSignalInformationList_v920ext OptionaldgansssignalInformationList { get; internal set; }			// OpTy=1, Offset=0, Length=0
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

			// The bitmap must be decoded before this test, because the bitmap and the list are
			// read through the same cursor in encoded order.
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var local = new IeDGANSSSignalInformationList_v920ext();
				local.Decode(frame, cursor, context);
				this.OptionaldgansssignalInformationList = local;
			}

		}
	}
}
