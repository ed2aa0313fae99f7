/*
 * Acts as a parent type between EvdoSignalingMessage and the classes that name it in their
 * ParentMessage attribute, such as the Virtual Stream Configuration Response. It is registered
 * under EvdoSignalingMessage with a default MessageIdentity. Subclasses pass their identity and
 * frame through its protected constructor.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Text;
	using global::System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using Frame = NORRIRA.DataModel.Frame;
	using MessagePathAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute;
	using ParentMessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
	using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;
	using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using MessageIdentificationContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
	using HierarchyManager = NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager;

	/// <summary>
	/// Message Indicator Dependent Evdo Signaling Message
	/// </summary>
	[ParentMessage(new byte[] { 0x00, 0x01 }, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO")]
	[Serializable()]
	[MessageAttribute(default(MessageIdentity))]
	[CLSCompliant(false)]
	public class MessageIndicatorDependentEvdoSignalingMessage
		: EvdoSignalingMessage
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="identity">The identity of the message instance.</param>
		/// <param name="frame">The frame of the message instance.</param>
		protected MessageIndicatorDependentEvdoSignalingMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
		#endregion

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification="Never called so no implementation necessary")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			// Always returns null, so this class never produces a message of its own during
			// identification.
			return null;
		}

		// Builds a bare instance of this class, which adds no fields beyond those of
		// EvdoSignalingMessage.
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new MessageIndicatorDependentEvdoSignalingMessage(identity, frame);
		}
	}
}
