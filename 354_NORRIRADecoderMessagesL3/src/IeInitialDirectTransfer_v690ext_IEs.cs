/*
 * Decodes an extension block with three independent optional members: a PLMN identity,
 * inter-frequency RACH measurement results and MBMS joined information. A presence bitmap with a
 * count of 3 is read first. Flags 0, 1 and 2 then gate each member in that fixed order, and a
 * member whose flag is off stays null.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInitialDirectTransfer_v690ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IePLMN_Identity Optionalplmn_Identity { get; internal set; }
		public IeMeasuredResultsOnRACHinterFreq OptionalmeasuredResultsOnRACHinterFreq { get; internal set; }
		public IeMBMS_JoinedInformation_r6 Optionalmbms_JoinedInformation { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			// Flag indices follow member order, so flag 0 governs the first member decoded. For
			// example, with only flag 1 set, just the measurement results are decoded, and the
			// PLMN identity and MBMS information stay null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalplmn_Identity = new IePLMN_Identity();
				valueOptionalplmn_Identity.Decode(frame, cursor, context);
				Optionalplmn_Identity = valueOptionalplmn_Identity;

			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var valueOptionalmeasuredResultsOnRACHinterFreq = new IeMeasuredResultsOnRACHinterFreq();
				valueOptionalmeasuredResultsOnRACHinterFreq.Decode(frame, cursor, context);
				OptionalmeasuredResultsOnRACHinterFreq = valueOptionalmeasuredResultsOnRACHinterFreq;

			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var valueOptionalmbms_JoinedInformation = new IeMBMS_JoinedInformation_r6();
				valueOptionalmbms_JoinedInformation.Decode(frame, cursor, context);
				Optionalmbms_JoinedInformation = valueOptionalmbms_JoinedInformation;

			}
		}
	}

}
