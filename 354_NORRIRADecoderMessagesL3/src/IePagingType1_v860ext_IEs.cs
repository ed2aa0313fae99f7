using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


using DecodingContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePagingType1_v860ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeETWS_Information Optionaletws_Information { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
		{
			var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var tmpOptionaletws_Information = new IeETWS_Information();
				tmpOptionaletws_Information.Decode(frame, cursor, context);
				Optionaletws_Information = tmpOptionaletws_Information;
			}

		}

	}

}
