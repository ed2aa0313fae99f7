using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Represents a V3.2 Nokia message. It is a hierachy message, only used for further decoding
	/// </summary>
	[Serializable, Message(MessageIdentity.Unknown), ParentMessage(new byte[3] {
		byte.MaxValue,
		byte.MaxValue,
		byte.MaxValue
	}, typeof(NokiaV3Message))]
	public class NokiaV32Message : NokiaV3Message
	{
		/// <summary>
		/// IdentifyMessage
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="frame"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed, but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			// Returns null for every frame, whatever its content. This type is only a level in the
			// hierarchy that child messages hang from, so it never chooses a message itself. The
			// parameters go unused but stay in the signature the hierarchy expects.
			return null;
		}

		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">Identity of the message to create</param>
		/// <param name="frame">Binary data of the message</param>
		/// <returns>Created message</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NokiaV32Message(identity, frame);
		}

		/// <summary>
		/// Protected constructor
		/// </summary>
		/// <param name="identity">Identity of the message to create</param>
		/// <param name="frame">Binary data of the message</param>
		protected NokiaV32Message(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
	}
}
