/*
 * Decodes an information request block with three optional IeDummyIE requests: logged measurement
 * report, logged ANR report and connection establishment failure. A presence bitmap with a count
 * of 3 is read first. Flags 0, 1 and 2 are then tested in that order, and each one gates one
 * request decoded from the shared cursor.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUEInformationRequest_r11_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE OptionalloggedMeasReportRequest { get; internal set; }
		public IeDummyIE OptionalloggedANRReportRequest { get; internal set; }
		public IeDummyIE OptionalconnectionEstablishmentFailureRequest { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			// A request counts as present when its property is non-null. For example, a bitmap
			// with only flag 2 set decodes just the connection establishment failure request and
			// leaves the other two null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalloggedMeasReportRequest = new IeDummyIE();
				valueOptionalloggedMeasReportRequest.Decode(frame, cursor, context);
				OptionalloggedMeasReportRequest = valueOptionalloggedMeasReportRequest;

			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var valueOptionalloggedANRReportRequest = new IeDummyIE();
				valueOptionalloggedANRReportRequest.Decode(frame, cursor, context);
				OptionalloggedANRReportRequest = valueOptionalloggedANRReportRequest;

			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var valueOptionalconnectionEstablishmentFailureRequest = new IeDummyIE();
				valueOptionalconnectionEstablishmentFailureRequest.Decode(frame, cursor, context);
				OptionalconnectionEstablishmentFailureRequest = valueOptionalconnectionEstablishmentFailureRequest;

			}
		}
	}

}
