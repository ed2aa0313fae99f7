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
	public class IeMBMSModifiedServicesInformation_v770ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeMBMS_ModifiedServiceList_v770ext OptionalmodifiedServiceList { get; internal set; }

		public IeMIB_ValueTag Optionalmib_ValueTag { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
		{
			var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var tmpOptionalmodifiedServiceList = new IeMBMS_ModifiedServiceList_v770ext();
				tmpOptionalmodifiedServiceList.Decode(frame, cursor, context);
				OptionalmodifiedServiceList = tmpOptionalmodifiedServiceList;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var tmpOptionalmib_ValueTag = new IeMIB_ValueTag();
				tmpOptionalmib_ValueTag.Decode(frame, cursor, context);
				Optionalmib_ValueTag = tmpOptionalmib_ValueTag;
			}

		}

	}

}
