using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2
	{
		public TagFDD OptionalFDD
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var _OptionalFDD = new TagFDD();
				_OptionalFDD.Decode(frame, cursor, context);
				OptionalFDD = _OptionalFDD;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagFDD
		{
			public byte FDD_REPORTING_THRESHOLD_2
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FDD_REPORTING_THRESHOLD_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}
	}
}
