/*
 * Serves as an RR message type that subclasses such as GprsInformation and SystemInformation13
 * name as their parent. Its identification hook always returns null, so identification yields no
 * message of its own from it.
 */
#define CODE_ANALYSIS
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Ie = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>RR message ChannelDependentRrMessage.</summary>
	[Message((MessageIdentity)0x00)]
	[ObfuscationAttribute(Exclude = true, Feature = "renaming"), CLSCompliant(false)]
	[Serializable, ParentMessage(new byte[] { 0x06, 0x01, 0xfe }, typeof(RrMessage))]
	public class ChannelDependentRrMessage : RrMessage
	{
		// This suppression attribute is kept in the build only because CODE_ANALYSIS is defined at
		// the top of the file.
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{ return null; }

		// Factory that builds an instance through the protected constructor.
		protected static Message CreateMessage(MessageIdentity identity, Frame frame) { return new ChannelDependentRrMessage(identity, frame); }

		// Adds no state of its own; identity and frame pass straight to RrMessage.
		protected ChannelDependentRrMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
	}
}
