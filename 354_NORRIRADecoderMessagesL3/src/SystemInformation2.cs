/*
 * Holds System Information Type 2 as an RrMessage with a BCCH frequency list, an NCC permitted IE
 * and RACH control parameters. The factory hooks build the instance. DecodeMessage reads the base
 * part and then these three IEs in that order from one cursor. No rest octets IE is decoded, so
 * anything after RACH control is left unread.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x1A }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("System Information Type 2")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.Type2Message)]
	public class SystemInformation2 : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it delegates to InternalCreateMessage with this type.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation2));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new SystemInformation2(identity, data);
		}
		
			
		protected SystemInformation2(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// The list is typed as IeNeighbourCellDescription, the same IE class that the 2bis, 5 and
		// 5bis messages decode.
		public IeNeighbourCellDescription BcchFrequencyList { get; internal set; }
		
		public IeNccPermitted NCC { get; internal set; }
		
		public IeRACHControlParameters RachControl { get; internal set; }
		
		// The three IEs follow the base part with no tag test, so their order here must match
		// their order in the frame.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNeighbourCellDescription bcchFrequencyList = new IeNeighbourCellDescription();
			bcchFrequencyList.Decode(frame, cursor, context);
			this.BcchFrequencyList = (bcchFrequencyList);
			IeNccPermitted ncc = new IeNccPermitted();
			ncc.Decode(frame, cursor, context);
			this.NCC = (ncc);
			IeRACHControlParameters rachControl = new IeRACHControlParameters();
			rachControl.Decode(frame, cursor, context);
			this.RachControl = (rachControl);
		}
	}
}
