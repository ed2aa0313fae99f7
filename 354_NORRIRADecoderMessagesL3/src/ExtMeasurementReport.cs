/*
 * Holds a decoded Extended Measurement Report. Unlike the plain RR messages beside it, it derives
 * from ChannelDependentRrMessage and is registered with a four-byte parent key. The factory hooks
 * build the instance. DecodeMessage fills MeasResults with one extended measurement results IE,
 * read right after the base part.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	/// <summary>
	/// The parent here is ChannelDependentRrMessage, not RrMessage, and the parent byte key is one
	/// byte longer than in the sibling messages.
	/// </summary>
	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x36, 0x01 }, typeof(ChannelDependentRrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Extended Measurement Report")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.ExtendedMeasurementReport)]
	public class ExtMeasurementReport : NORRIRA.Decoder.Messages.L3.ChannelDependentRrMessage
	{
		// Does not read the cursor: it returns the InternalCreateMessage result for this class.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(ExtMeasurementReport));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new ExtMeasurementReport(identity, data);
		}
		
			
		protected ExtMeasurementReport(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Null until DecodeMessage has run; only code inside this assembly can set it.
		public IeExtendedMeasurementResults MeasResults { get; internal set; }
		
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			// The base decode must run first, so the results IE starts reading where the base part
			// stops on the shared cursor.
			base.DecodeMessage(frame, cursor, context);
			IeExtendedMeasurementResults measResults = new IeExtendedMeasurementResults();
			measResults.Decode(frame, cursor, context);
			this.MeasResults = (measResults);
		}
	}
}
