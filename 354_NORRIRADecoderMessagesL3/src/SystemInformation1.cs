/*
 * Holds System Information Type 1 as an RrMessage with three IEs read in a fixed order: cell
 * channel description, RACH control parameters, then the type 1 rest octets. The factory hooks
 * create the instance for a frame. DecodeMessage fills the three properties from the shared cursor
 * after the base part.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	/// <summary>
	/// Registered under RrMessage with a three-byte parent key, and under the Type1Message
	/// identity.
	/// </summary>
	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x19 }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("System Information Type 1")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.Type1Message)]
	public class SystemInformation1 : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns the InternalCreateMessage result for
		// SystemInformation1.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation1));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new SystemInformation1(identity, data);
		}
		
			
		protected SystemInformation1(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// The three properties are null until DecodeMessage runs, and only this assembly can set
		// them.
		public IeCellChannelDescription CellChannelDesc { get; internal set; }
		
		public IeRACHControlParameters RachControl { get; internal set; }
		
		public IeSystemInformation1_RestOctets RestOctets { get; internal set; }
		
		// The rest octets IE is decoded last, after the two fixed IEs. Moving it earlier would
		// change where every following IE begins on the shared cursor.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeCellChannelDescription cellChannelDesc = new IeCellChannelDescription();
			cellChannelDesc.Decode(frame, cursor, context);
			this.CellChannelDesc = (cellChannelDesc);
			IeRACHControlParameters rachControl = new IeRACHControlParameters();
			rachControl.Decode(frame, cursor, context);
			this.RachControl = (rachControl);
			IeSystemInformation1_RestOctets restOctets = new IeSystemInformation1_RestOctets();
			restOctets.Decode(frame, cursor, context);
			this.RestOctets = (restOctets);
		}
	}
}
