using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCellUpdate_v770ext_IEs
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
		public TagcsCallType OptionalcsCallType { get; internal set;}
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalhspdschReception_CellFach { get; internal set;}
		public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set;}
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalcapabilityChangeIndicator { get; internal set;}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap value_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			value_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = value_BitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagcsCallType value_OptionalcsCallType = new TagcsCallType();
				value_OptionalcsCallType.Decode(frame, cursor, context);
				OptionalcsCallType = value_OptionalcsCallType;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDummyIE value_OptionalhspdschReception_CellFach = new IeDummyIE();
				value_OptionalhspdschReception_CellFach.Decode(frame, cursor, context);
				OptionalhspdschReception_CellFach = value_OptionalhspdschReception_CellFach;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				int OptionalueMobilityStateIndicator_value = 0;
				OptionalueMobilityStateIndicator = (High_MobilityDetected)OptionalueMobilityStateIndicator_value;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeDummyIE value_OptionalcapabilityChangeIndicator = new IeDummyIE();
				value_OptionalcapabilityChangeIndicator.Decode(frame, cursor, context);
				OptionalcapabilityChangeIndicator = value_OptionalcapabilityChangeIndicator;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagcsCallType
		{
			public byte csCallType { get; internal set;}

			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				csCallType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}

		}

	}
}
