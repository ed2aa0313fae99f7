/*
 * Response layer under LG. After the leading byte, the header holds a little-endian 16-bit control
 * code and a 16-bit message length. The control code is the key that picks the concrete response
 * type during identification. Decoding reads both fields back in the same order, after the base
 * has skipped the leading byte.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
	[Serializable]
	[ParentMessage((ushort)0, typeof(LGMessage))]
	[Message((MessageIdentity)0)]
	[MessagePath("Mode Reports;LG")]
	public class LGMessageResponse : LGMessage
	{
		private ushort controlCode_;

		private ushort messageLength_;

		public ushort ControlCode
		{
			get
			{
				return controlCode_;
			}
			internal set
			{
				controlCode_ = value;
			}
		}

		public ushort MessageLength
		{
			get
			{
				return messageLength_;
			}
			internal set
			{
				messageLength_ = value;
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;
			// No cursor is created here, unlike LGMessage; it must arrive positioned after the
			// leading byte.
			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}
			int controlCode = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
			// Skips the message length so the payload starts after the header: from bit 8, the
			// control code ends at bit 24 and the payload starts at bit 40.
			cursor.BitPosition += 16;
			context.PayloadStart = cursor.BitPosition;
			return InternalIdentifyMessage(manager, frame, cursor, typeof(LGMessageResponse), context, controlCode);
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new LGMessageResponse(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Calling base first keeps the cursor past the leading byte, so these reads line up
			// with identification.
			base.DecodeMessage(frame, cursor, context);
			ControlCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		protected LGMessageResponse(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
	}
}
