/*
 * Identifies and decodes frames whose leading byte selects a PC-generated layer 3 message.
 * IdentifyMessage reads that byte and passes it to the framework's child lookup. The parameterless
 * DecodeMessage later runs the virtual DecodeMessage chain once. Each override calls its base
 * first, so this class skips the leading byte before a subclass such as HandoverToUtranCommand
 * reads its own fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(
			Layer3Message.DowngradeCategory.None,
			typeof(DecodedMessage))]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Unknown)]
	[MessagePath("Layer 3 Messages;RRC;Other")]
	[Serializable]
	public class PcGeneratedLayer3Message : DecodedMessage, ILayer3MessageProtocol
	{
		/// <summary>
		/// The leading byte of a PC-generated layer 3 message (1 to 5 are taken by its other children), and of the UMTS message it carries (UmtsMessageSentFromOtherSystem
		/// identifies its children under 1).
		/// </summary>
		public enum PcGeneratedDowngradeCategory
		{
			// The data model's number for these frames (GeneratedMessageType), which the shared transformations write.
			UmtsMessageSentFromOtherSystem = GeneratedMessageType.UmtsMessageSentFromOtherSystem,
			HandoverToUtranCommand = 1,
		}

		public virtual Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.None;
			}
		}
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame frame, MessageIdentificationContext context)
		{
			var dataFrame = (DataFrame)frame;
			// With no cursor from a parent, a new byte cursor sized to the frame is made before
			// the sub-message byte is read.
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}
			int subMessageType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			// The byte picks the child registered under that PcGeneratedDowngradeCategory value,
			// so a frame whose leading byte is UmtsMessageSentFromOtherSystem's number goes to
			// that class.
			return InternalIdentifyMessage(manager, frame, cursor, typeof(PcGeneratedLayer3Message), context, subMessageType);
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new PcGeneratedLayer3Message(identity, frame);
		}

		protected sealed override void DecodeMessage()
		{
			// IsDecoded stops repeat decoding, and a new cursor is built here, so decoding does
			// not depend on where identification left its cursor.
			if (!IsDecoded)
			{
				var dataFrame = (DataFrame)Frame;
				var cursor = new Cursor<byte>(dataFrame.Length, false);
				DecodeMessage(dataFrame, cursor, Context);
				IsDecoded = true;
			}
		}

		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Skips the 8-bit leading byte read during identification, so that overrides calling
			// this first read their fields after it.
			cursor.BitPosition = cursor.BitPosition + 8;
		}

		public override void InitializeFromContext(MessageIdentificationContext msgIdContext)
		{
			base.InitializeFromContext(msgIdContext);
			Context.SetInformationElementBoolean(DecoderContextInformationBoolean.IsLayer3MessageType, true);
		}

		protected PcGeneratedLayer3Message(global::NORRIRA.IdentityRepository.MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
			return;
		}
	}
}
