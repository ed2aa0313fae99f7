/*
 * Handles diagnostics responses whose command code key is 75, adding a subsystem byte and a 16-bit
 * subsystem command code after the fields that QualcommDiagnosticsResponseMessage decodes.
 * IdentifyMessage reads those two values from the cursor it is given and passes them as a
 * two-element key to the hierarchy manager for a further child match. DecodeMessage reads them
 * again after the base chain has consumed its own fields.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Message(MessageIdentity.QualcommDiagnosticsSubsystemResponseMessage)]
	[ParentMessage((byte)75, typeof(QualcommDiagnosticsResponseMessage))]
	[CLSCompliant(false)]
	[Serializable]
	public class QualcommDiagnosticsSubsystemResponseMessage : QualcommDiagnosticsResponseMessage
	{
		private byte subsystem;

		private ushort subsystemCommandCode;

		public byte Subsystem
		{
			get
			{
				return this.subsystem;
			}
			private set
			{
				this.subsystem = value;
			}
		}

		public ushort SubsystemCommandCode
		{
			get
			{
				return this.subsystemCommandCode;
			}
			private set
			{
				this.subsystemCommandCode = value;
			}
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}
			// Both values go into a ushort array, so the byte is widened, and a child's key has to
			// list the subsystem first and the subsystem command code second. When no cursor is
			// supplied, reading starts at bit 0 of the frame.
			ushort num = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
			ushort num2 = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
			ushort[] data = new ushort[]{
				num,
				num2
			};
			Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommDiagnosticsSubsystemResponseMessage), context, data);
			Message message2 = message;
			if (message2 != null)
			{
				return message2;
			}
			return DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(QualcommDiagnosticsSubsystemResponseMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new QualcommDiagnosticsSubsystemResponseMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Subsystem = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.SubsystemCommandCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		protected QualcommDiagnosticsSubsystemResponseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
	}
}
