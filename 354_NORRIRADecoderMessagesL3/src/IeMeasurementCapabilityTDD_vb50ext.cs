using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementCapabilityTDD_vb50ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeIdleIntervalMeasCapabEUTRAExtensionList OptionalidleIntervalMeasCapabEUTRAList { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			// Optionalfield: OptionalidleIntervalMeasCapabEUTRAList
			bool OptionalidleIntervalMeasCapabEUTRAList_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (OptionalidleIntervalMeasCapabEUTRAList_Flag == true)
			{
				var temp = new IeIdleIntervalMeasCapabEUTRAExtensionList();
				temp.Decode(frame, cursor, context);
				OptionalidleIntervalMeasCapabEUTRAList = temp;
			}
		}
	}
}
