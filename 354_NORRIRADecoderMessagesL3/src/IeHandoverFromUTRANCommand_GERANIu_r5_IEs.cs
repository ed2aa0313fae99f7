/*
 * Decodes a GERAN Iu handover command block in fixed order. It reads a presence bitmap with a
 * count of 1, then an activation time that flag 0 gates, then a required frequency band. Last
 * comes a choice index that decides which of two alternative properties is filled. All reads use
 * the same frame and cursor.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHandoverFromUTRANCommand_GERANIu_r5_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public Frequency_Band frequency_Band { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public Tagsingle_GERANIu_Message Optionalsingle_GERANIu_Message { get; internal set; }
		public IeGERANIu_MessageList OptionalgeranIu_MessageListgeranIu_Messages { get; internal set; }

		/// <summary>
		/// The Decode of this class has an empty body, so choosing alternative 0 reads nothing from
		/// the cursor. It only produces a non-null Optionalsingle_GERANIu_Message.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagsingle_GERANIu_Message
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalactivationTime = new IeActivationTime();
				valueOptionalactivationTime.Decode(frame, cursor, context);
				OptionalactivationTime = valueOptionalactivationTime;

			}
			// The band is read as an unsigned big-endian value with width argument 1 and cast
			// straight to Frequency_Band, with no range check.
			var valueRequired = (int)frame.Data.ToUInt32BigEndian(cursor, 1);
			frequency_Band = (Frequency_Band)valueRequired;
			_choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
			// An index of 0 fills the single-message alternative and 1 fills the message list. Any
			// other value matches no case and leaves both null.
			switch (_choice_2)
			{
			case 0:
				var valueOptionalsingle_GERANIu_Message = new Tagsingle_GERANIu_Message();
				valueOptionalsingle_GERANIu_Message.Decode(frame, cursor, context);
				Optionalsingle_GERANIu_Message = valueOptionalsingle_GERANIu_Message;
				break;
			case 1:
				var valueOptionalgeranIu_MessageListgeranIu_Messages = new IeGERANIu_MessageList();
				valueOptionalgeranIu_MessageListgeranIu_Messages.Decode(frame, cursor, context);
				OptionalgeranIu_MessageListgeranIu_Messages = valueOptionalgeranIu_MessageListgeranIu_Messages;
				break;
			}
		}
	}

}
