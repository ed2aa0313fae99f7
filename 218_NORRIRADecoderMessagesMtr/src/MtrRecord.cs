/*
 * Identifies and decodes the shared header of an MTR record from a byte frame. IdentifyMessage
 * skips 64 bits to reach the record-type byte and hands it to InternalIdentifyMessage to pick the
 * concrete message. DecodeMessage reads the same header fields, and the parameterless overload
 * runs it once per instance, guarded by IsDecoded.
 */
using System;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Mtr
{
	[Serializable]
	[MessagePath("Calvalin MTR Records"), Message(MessageIdentity.None), ParentMessage(Priority.Low, typeof(DecodedMessage))]
	public class MtrRecord : DecodedMessage
	{

		private ushort _mBitmapVersion;

		private byte _mMtrFileRevision;

		private byte _mRecordType;

		public ushort BitmapVersion
		{
			get
			{
				return _mBitmapVersion;
			}
			protected set
			{
				_mBitmapVersion = value;
			}
		}

		public byte MtrFileRevision
		{
			get
			{
				return _mMtrFileRevision;
			}
			protected set
			{
				_mMtrFileRevision = value;
			}
		}

		public byte RecordType
		{
			get
			{
				return _mRecordType;
			}
			protected set
			{
				_mRecordType = value;
			}
		}
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			Message message = null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}
			// Skips the 16-bit bitmap version and 8-bit revision (24 bits), then 40 more, so the
			// record type is read at bit 64, where DecodeMessage reads it too.
			cursor.BitPosition += 24;
			cursor.BitPosition += 40;
			// Reading the byte advances the cursor to bit 72 before it is passed on.
			int recordType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			message = InternalIdentifyMessage(manager, frame, cursor, typeof (MtrRecord), context, recordType);
			return message;
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new MtrRecord(identity, frame);
		}

		protected sealed override void DecodeMessage()
		{
			// Later calls keep the first decode's results.
			if (! base.IsDecoded)
			{
				var dataFrame = base.Frame as DataFrame;
				var cursor = new Cursor<byte>(dataFrame.Length, false);
				DecodeMessage(dataFrame, cursor, base.Context);
				base.IsDecoded = true;
			}
		}

		/// <summary>
		/// After these reads the cursor sits at bit 72 (byte 9), where an override's own fields
		/// would begin.
		/// </summary>
		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BitmapVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MtrFileRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.BitPosition += 40;
			RecordType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		protected MtrRecord(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
	}
}
