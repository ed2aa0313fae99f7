/*
 * Holds a Configuration Change Acknowledge, an RrMessage with no fields of its own. The factory
 * hooks create it for a frame. Its DecodeMessage only forwards to the base decode, so the decoded
 * object carries nothing beyond what RrMessage reads.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x31 }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Configuration Change Acknowledge")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.ConfigurationChangeAck)]
	public class ConfigurationChangeAcknowledge : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns whatever InternalCreateMessage builds for
		// this type.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ConfigurationChangeAcknowledge));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new ConfigurationChangeAcknowledge(identity, data);
		}
		
			
		protected ConfigurationChangeAcknowledge(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Reads nothing past the base part, so the cursor is left where base.DecodeMessage puts
		// it.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
