/*
 * Holds a decoded Physical Information message, an RrMessage carrying a single timing advance IE.
 * IdentifyMessage and CreateMessage produce the instance. DecodeMessage reads the base part and
 * then the timing advance from the same cursor.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x2D }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Physical Information")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.PhysicalInformation)]
	public class PhysicalInformation : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: the class is fixed, so it delegates to
		// InternalCreateMessage.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PhysicalInformation));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new PhysicalInformation(identity, data);
		}
		
			
		protected PhysicalInformation(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Null before DecodeMessage runs; only this assembly can set it.
		public IeTimingAdvance TimingAdvance { get; internal set; }
		
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			// The timing advance is decoded only after the base part, from the cursor position the
			// base decode leaves.
			base.DecodeMessage(frame, cursor, context);
			IeTimingAdvance timingAdvance = new IeTimingAdvance();
			timingAdvance.Decode(frame, cursor, context);
			this.TimingAdvance = (timingAdvance);
		}
	}
}
