/*
 * Holds System Information Type 5bis as an RrMessage with a single neighbour cell description IE
 * exposed as BcchFrequencyList. The factory hooks build the instance for a frame. DecodeMessage
 * reads the base part and then this one IE from the shared cursor. Its layout matches
 * SystemInformation5; only the parent key and identity differ.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x05 }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("System Information Type 5bis")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.Type5BisMessage)]
	public class SystemInformation5Bis : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns the InternalCreateMessage result for
		// SystemInformation5Bis.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation5Bis));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new SystemInformation5Bis(identity, data);
		}
		
			
		protected SystemInformation5Bis(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Null before DecodeMessage runs; it can be set only within this assembly.
		public IeNeighbourCellDescription BcchFrequencyList { get; internal set; }
		
		// Nothing follows the frequency list, so the cursor is left just past it.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNeighbourCellDescription bcchFrequencyList = new IeNeighbourCellDescription();
			bcchFrequencyList.Decode(frame, cursor, context);
			this.BcchFrequencyList = (bcchFrequencyList);
		}
	}
}
