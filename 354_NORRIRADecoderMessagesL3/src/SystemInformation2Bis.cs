/*
 * Holds System Information Type 2bis as an RrMessage with an extended BCCH frequency list, RACH
 * control parameters and the 2bis rest octets. The factory hooks create it for a frame.
 * DecodeMessage reads the base part and then the three IEs in that order from one cursor. Its
 * layout is the same shape as type 1, with a neighbour cell description in first place.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x02 }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("System Information Type 2bis")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.Type2BisMessage)]
	public class SystemInformation2Bis : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns what InternalCreateMessage builds for
		// SystemInformation2Bis.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation2Bis));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new SystemInformation2Bis(identity, data);
		}
		
			
		protected SystemInformation2Bis(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Uses IeNeighbourCellDescription like SystemInformation2 does, but under the name
		// ExtBCCHFrequencyList.
		public IeNeighbourCellDescription ExtBCCHFrequencyList { get; internal set; }
		
		public IeRACHControlParameters RachControl { get; internal set; }
		
		public IeSystemInformation2bis_RestOctets RestOctets { get; internal set; }
		
		// Every IE is mandatory and read in sequence. The rest octets come last, taking whatever
		// the RACH control IE leaves at the cursor.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNeighbourCellDescription extBCCHFrequencyList = new IeNeighbourCellDescription();
			extBCCHFrequencyList.Decode(frame, cursor, context);
			this.ExtBCCHFrequencyList = (extBCCHFrequencyList);
			IeRACHControlParameters rachControl = new IeRACHControlParameters();
			rachControl.Decode(frame, cursor, context);
			this.RachControl = (rachControl);
			IeSystemInformation2bis_RestOctets restOctets = new IeSystemInformation2bis_RestOctets();
			restOctets.Decode(frame, cursor, context);
			this.RestOctets = (restOctets);
		}
	}
}
