#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Reflection;
	using System.ComponentModel;
	using System.Security.Permissions;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Xml.XPath;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;

	[Serializable()]
	[MessagePath("Layer 3 Messages;RRC;SIB")]
	[Message(MessageIdentity.DL_DCC_CHusAMCDMA_SIB_11)]
	[DisplayName("System Information Message (SIB 11)")]
	[ParentMessage(0, typeof(Layer3Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	public class RrcSystemInformationBlock11 : Layer3Message
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcSystemInformationBlock11));
		}
		/// <summary>
		/// Create the Message from the MessageIdentityList
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new RrcSystemInformationBlock11(identity, data);
		}
		/// <summary>
		/// Protected constructor to support CreateMessage().
		/// </summary>
		/// <param name="identity">Identity of this message</param>
		/// <param name="data">Frame containing message data</param>
		protected RrcSystemInformationBlock11(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		/// <summary>Variable: contents
		/// </summary>
		public IeSysInfoType11 contents { get; internal set; }
		public override Layer3Protocol Protocol { get { return Layer3Protocol.Rrc; } }
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeSysInfoType11 _contents = new IeSysInfoType11();
			_contents.Decode(frame, cursor, context);
			contents = _contents;
		}
	}
}
#pragma warning restore 1591
