/*
 * Holds a decoded Channel Mode Modify Acknowledge, an RrMessage subclass with a channel
 * description and a channel mode. The static IdentifyMessage and CreateMessage hooks build an
 * instance for a frame. DecodeMessage then fills both properties: it runs the base decode, then
 * the two IE decoders in turn, all over one shared cursor.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	/// <summary>
	/// Registered under RrMessage through a parent byte key, and under the ChannelModeModifyAck
	/// identity.
	/// </summary>
	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x17 }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Channel Mode Modify Acknowledge")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.ChannelModeModifyAck)]
	public class ChannelModeModifyAcknowledge : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used here: the type is already fixed, so it only asks
		// InternalCreateMessage for this class on the given frame.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ChannelModeModifyAcknowledge));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new ChannelModeModifyAcknowledge(identity, data);
		}
		
			
		// Protected, so outside code gets instances through CreateMessage or a subclass rather
		// than by calling new.
		protected ChannelModeModifyAcknowledge(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Settable only inside this assembly, and null until DecodeMessage has run.
		public IeChannelDescription2 ChannelDescription { get; internal set; }
		
		public IeChannelMode ChannelMode { get; internal set; }
		
		// Order matters: the base header is read first, then the channel description, then the
		// channel mode. All three read from the same cursor, so swapping the IE blocks would make
		// each read the other's bits.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeChannelDescription2 channelDescription = new IeChannelDescription2();
			channelDescription.Decode(frame, cursor, context);
			this.ChannelDescription = (channelDescription);
			IeChannelMode channelMode = new IeChannelMode();
			channelMode.Decode(frame, cursor, context);
			this.ChannelMode = (channelMode);
		}
	}
}
