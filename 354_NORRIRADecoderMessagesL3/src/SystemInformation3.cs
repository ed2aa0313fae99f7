/*
 * Holds System Information Type 3 as an RrMessage with seven IEs: cell identity, location area,
 * control channel description, BCCH cell options, SI3 cell selection parameters, RACH control
 * parameters and the type 3 rest octets. The factory hooks create the instance. DecodeMessage then
 * reads the base part and the seven IEs in exactly this order, each starting where the previous
 * one left the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x1B }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("System Information Type 3")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.Type3Message)]
	public class SystemInformation3 : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns the InternalCreateMessage result for this
		// class.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation3));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new SystemInformation3(identity, data);
		}
		
			
		protected SystemInformation3(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// The seven properties are null before DecodeMessage runs and can be set only inside this
		// assembly.
		public IeNasCellIdentity CellIdentity { get; internal set; }
		
		public IeLocationAreaIdentification LocationArea { get; internal set; }
		
		public IeControlChannelDescription ControlChannelDescription { get; internal set; }
		
		// Uses the BCCH variant of the cell options IE type.
		public IeCellOptions_BCCH CellOptions { get; internal set; }
		
		// Uses the SI3 variant of the cell selection parameters; SystemInformation4 decodes the
		// SI4 variant instead.
		public IeCellSelectionParameters_SI3 CellSelectionParameters { get; internal set; }
		
		public IeRACHControlParameters RACHControlParameters { get; internal set; }
		
		public IeSystemInformation3_RestOctets RestOctets { get; internal set; }
		
		// There is no tag test or optional IE here, so all seven blocks always run in sequence.
		// Inserting, removing or reordering one would shift where every following IE starts on the
		// cursor.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNasCellIdentity cellIdentity = new IeNasCellIdentity();
			cellIdentity.Decode(frame, cursor, context);
			this.CellIdentity = (cellIdentity);
			IeLocationAreaIdentification locationArea = new IeLocationAreaIdentification();
			locationArea.Decode(frame, cursor, context);
			this.LocationArea = (locationArea);
			IeControlChannelDescription controlChannelDescription = new IeControlChannelDescription();
			controlChannelDescription.Decode(frame, cursor, context);
			this.ControlChannelDescription = (controlChannelDescription);
			IeCellOptions_BCCH cellOptions = new IeCellOptions_BCCH();
			cellOptions.Decode(frame, cursor, context);
			this.CellOptions = (cellOptions);
			IeCellSelectionParameters_SI3 cellSelectionParameters = new IeCellSelectionParameters_SI3();
			cellSelectionParameters.Decode(frame, cursor, context);
			this.CellSelectionParameters = (cellSelectionParameters);
			IeRACHControlParameters rACHControlParameters = new IeRACHControlParameters();
			rACHControlParameters.Decode(frame, cursor, context);
			this.RACHControlParameters = (rACHControlParameters);
			// The rest octets are decoded last, from whatever position the RACH control IE leaves.
			IeSystemInformation3_RestOctets restOctets = new IeSystemInformation3_RestOctets();
			restOctets.Decode(frame, cursor, context);
			this.RestOctets = (restOctets);
		}
	}
}
