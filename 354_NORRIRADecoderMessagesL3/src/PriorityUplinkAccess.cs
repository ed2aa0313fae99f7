/*
 * Holds a decoded Priority Uplink Access, an RrMessage with four IEs: random reference and
 * establishment cause, token, reduced group or broadcast call reference, and mobile identity. The
 * factory hooks create the instance. DecodeMessage reads the four IEs strictly in that order after
 * the base part, each one starting where the previous one left the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x66 }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Priority Uplink Access")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.PriorityUplinkAccess)]
	public class PriorityUplinkAccess : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns what InternalCreateMessage builds for this
		// class.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PriorityUplinkAccess));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new PriorityUplinkAccess(identity, data);
		}
		
			
		protected PriorityUplinkAccess(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		
		// The four properties are settable only within this assembly and stay null until
		// DecodeMessage assigns them.
		public IeRandomReferenceAndEstablishmentCause RandomReferenceAndEstablishmentCause { get; internal set; }
		
		public IeToken Token { get; internal set; }
		
		public IeReducedGroupOrBroadcastCallReference ReducedGroupCallReference { get; internal set; }
		
		public IeMobileIdentity MobileIdentity { get; internal set; }
		
		
		// No tag test guards any IE here, so every frame is read as all four in this fixed order.
		// Swapping two blocks would make each IE read the other's bits.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			IeRandomReferenceAndEstablishmentCause randomReferenceAndEstablishmentCauseIe = new IeRandomReferenceAndEstablishmentCause();
			randomReferenceAndEstablishmentCauseIe.Decode(frame, cursor, context);
			this.RandomReferenceAndEstablishmentCause = (randomReferenceAndEstablishmentCauseIe);
			
			// Read right after the random reference IE, with no probe, so the token always takes
			// the next bits at the cursor.
			IeToken tokenIe = new IeToken();
			tokenIe.Decode(frame, cursor, context);
			this.Token = (tokenIe);
			
			IeReducedGroupOrBroadcastCallReference reducedGroupCallReference = new IeReducedGroupOrBroadcastCallReference();
			reducedGroupCallReference.Decode(frame, cursor, context);
			this.ReducedGroupCallReference = (reducedGroupCallReference);
			
			// The mobile identity is the last IE read, and nothing is decoded after it.
			IeMobileIdentity mobileIdentity = new IeMobileIdentity();
			mobileIdentity.Decode(frame, cursor, context);
			this.MobileIdentity = (mobileIdentity);
		}
	}
}
