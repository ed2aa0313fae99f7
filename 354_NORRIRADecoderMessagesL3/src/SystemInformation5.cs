/*
 * Holds System Information Type 5 as an RrMessage with one IE, a BCCH frequency list typed as a
 * neighbour cell description. The factory hooks create the instance. DecodeMessage reads the base
 * part and then that list from the same cursor, with nothing decoded after it.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x1D }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("System Information Type 5")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.Type5Message)]
	public class SystemInformation5 : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it delegates to InternalCreateMessage for this type.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation5));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new SystemInformation5(identity, data);
		}
		
			
		protected SystemInformation5(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Null until DecodeMessage runs; only this assembly can set it.
		public IeNeighbourCellDescription BcchFrequencyList { get; internal set; }
		
		// The list is read directly after the base part with no tag test, so it always takes the
		// bits that follow.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNeighbourCellDescription bcchFrequencyList = new IeNeighbourCellDescription();
			bcchFrequencyList.Decode(frame, cursor, context);
			this.BcchFrequencyList = (bcchFrequencyList);
		}
	}
}
