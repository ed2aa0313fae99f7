/*
 * Decodes an extension block with four optional members gated by a presence bitmap with a count of
 * 4. The members are a mobility state indicator and three IeDummyIE members. Flags 0 to 3 are
 * tested in member order, and any member whose flag is off stays null.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionRequest_v770ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }
		public IeDummyIE OptionalhspdschReception_CellFach { get; internal set; }
		public IeDummyIE Optionalmac_renbebexSupport { get; internal set; }
		public IeDummyIE OptionaldiscontinuousDpcchTransmission { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// The indicator reads nothing from the frame. When flag 0 is set it is assigned
				// the enum value cast from 0, and when the flag is off the nullable property stays
				// null. The only possible outcomes are therefore null or that single value.
				var valueOptionalueMobilityStateIndicator = 0;
				OptionalueMobilityStateIndicator = (High_MobilityDetected)valueOptionalueMobilityStateIndicator;
			}
			// Each IeDummyIE member is decoded from the shared cursor only when its own flag is
			// set, independently of the others.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var valueOptionalhspdschReception_CellFach = new IeDummyIE();
				valueOptionalhspdschReception_CellFach.Decode(frame, cursor, context);
				OptionalhspdschReception_CellFach = valueOptionalhspdschReception_CellFach;

			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var valueOptionalmac_renbebexSupport = new IeDummyIE();
				valueOptionalmac_renbebexSupport.Decode(frame, cursor, context);
				Optionalmac_renbebexSupport = valueOptionalmac_renbebexSupport;

			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				var valueOptionaldiscontinuousDpcchTransmission = new IeDummyIE();
				valueOptionaldiscontinuousDpcchTransmission.Decode(frame, cursor, context);
				OptionaldiscontinuousDpcchTransmission = valueOptionaldiscontinuousDpcchTransmission;

			}
		}
	}

}
