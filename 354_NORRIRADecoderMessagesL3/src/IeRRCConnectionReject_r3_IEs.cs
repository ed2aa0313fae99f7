/*
 * Decodes the connection reject block. It reads a presence bitmap with a count of 1, then four
 * required fields (initial UE identity, transaction identifier, rejection cause and wait time),
 * and finally an optional redirection info. The bitmap is read at the start but checked only at
 * the end, so the required fields are decoded between the flag and the member it governs.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionReject_r3_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeInitialUE_Identity initialUE_Identity { get; internal set; }
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
		public RejectionCause rejectionCause { get; internal set; }
		public IeWaitTime waitTime { get; internal set; }
		public IeRedirectionInfo OptionalredirectionInfo { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			var valueinitialUE_Identity = new IeInitialUE_Identity();
			valueinitialUE_Identity.Decode(frame, cursor, context);
			initialUE_Identity = valueinitialUE_Identity;
			var valuerrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			valuerrc_TransactionIdentifier.Decode(frame, cursor, context);
			rrc_TransactionIdentifier = valuerrc_TransactionIdentifier;
			// The rejection cause is read as an unsigned big-endian value with width argument 1
			// and cast directly to RejectionCause, with no range check.
			var valueRequired = (int)frame.Data.ToUInt32BigEndian(cursor, 1);
			rejectionCause = (RejectionCause)valueRequired;
			var valuewaitTime = new IeWaitTime();
			valuewaitTime.Decode(frame, cursor, context);
			waitTime = valuewaitTime;
			// When flag 0 is off, OptionalredirectionInfo stays null and no further data is read.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalredirectionInfo = new IeRedirectionInfo();
				valueOptionalredirectionInfo.Decode(frame, cursor, context);
				OptionalredirectionInfo = valueOptionalredirectionInfo;
			}
		}
	}

}
