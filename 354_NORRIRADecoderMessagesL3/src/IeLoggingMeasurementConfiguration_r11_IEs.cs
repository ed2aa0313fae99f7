/*
 * Decodes a logging measurement configuration block with two optional parts: a logged measurement
 * configuration and a logged ANR configuration. A presence bitmap with a count of 2 is read first.
 * Flags 0 and 1 then decide, in that order, whether each part is decoded from the shared cursor.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLoggingMeasurementConfiguration_r11_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeLoggedMeasurementsConfigurationInfo_r11 OptionalloggedMeasurementsConfigurationInfo { get; internal set; }
		public IeLoggedANRConfigurationInfo OptionalloggedANRConfigurationInfo { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalloggedMeasurementsConfigurationInfo = new IeLoggedMeasurementsConfigurationInfo_r11();
				valueOptionalloggedMeasurementsConfigurationInfo.Decode(frame, cursor, context);
				OptionalloggedMeasurementsConfigurationInfo = valueOptionalloggedMeasurementsConfigurationInfo;

			}
			// This test does not depend on flag 0, so the ANR part can be present without the
			// measurement part. Each part that is missing leaves its property null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var valueOptionalloggedANRConfigurationInfo = new IeLoggedANRConfigurationInfo();
				valueOptionalloggedANRConfigurationInfo.Decode(frame, cursor, context);
				OptionalloggedANRConfigurationInfo = valueOptionalloggedANRConfigurationInfo;

			}
		}
	}

}
