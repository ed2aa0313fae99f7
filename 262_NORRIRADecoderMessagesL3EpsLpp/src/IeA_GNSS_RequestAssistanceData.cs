using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

 
namespace NORRIRA.Decoder.Messages.L3EpsLpp 
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeA_GNSS_RequestAssistanceData
	{
		private byte ellipsisValue;
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeGNSS_CommonAssistDataReq commonAssistDataReq;
		private IeGNSS_GenericAssistDataReq genericAssistDataReq;
		private TagExtension extension;
		public byte ellipsis { get { return ellipsisValue; } internal set { ellipsisValue = value; }
 }
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return bitmapOfOptionalFlags; } internal set { bitmapOfOptionalFlags = value; }
 }
		public IeGNSS_CommonAssistDataReq Optionalgnss_CommonAssistDataReq { get { return commonAssistDataReq; } internal set { commonAssistDataReq = value; }
 }
		public IeGNSS_GenericAssistDataReq Optionalgnss_GenericAssistDataReq { get { return genericAssistDataReq; } internal set { genericAssistDataReq = value; }
 }
		public TagExtension OptionalExtension { get { return extension; } internal set { extension = value; }
 }
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return bitmapLength; } internal set { bitmapLength = value; }
 }
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return bitmapOfOptionalFlagsExtension; } internal set { bitmapOfOptionalFlagsExtension = value; }
 }
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return unknownExtensionAddition; } internal set { unknownExtensionAddition = value; }
 }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber lengthIe = new IeAsn1NormallySmallNonNegativeWholeNumber();
				lengthIe.Decode(frame, cursor, context);
				BitmapLength = lengthIe;
				IeAsn1OptionalBitmap bitmapIe = new IeAsn1OptionalBitmap();
				bitmapIe.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = bitmapIe;
				IeAsn1PerUnknownExtensionAddition additionIe = new IeAsn1PerUnknownExtensionAddition();
				additionIe.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = additionIe;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap bitmapIe = new IeAsn1OptionalBitmap();
			bitmapIe.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = bitmapIe;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeGNSS_CommonAssistDataReq commonIe = new IeGNSS_CommonAssistDataReq();
				commonIe.Decode(frame, cursor, context);
				Optionalgnss_CommonAssistDataReq = commonIe;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeGNSS_GenericAssistDataReq genericIe = new IeGNSS_GenericAssistDataReq();
				genericIe.Decode(frame, cursor, context);
				Optionalgnss_GenericAssistDataReq = genericIe;
			}
			if (ellipsis == 1)
			{
				TagExtension extensionIe = new TagExtension();
				extensionIe.Decode(frame, cursor, context);
				OptionalExtension = extensionIe;
			}
		}
	}
}
