#pragma warning disable 1591
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using ScriptingContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	///  Description of InternalDeviceConnect
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.InternalDeviceConnect)]
	[MessagePathAttribute("Debug;Internal")]
	[ParentMessageAttribute(1, typeof(GenericInternalMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Device Connect Report")]
	public class InternalDeviceConnect: GenericInternalMessage
	{
		public override bool Internal{get{return true;}}

		#region Constructors and Message Factory Methods

		/// <summary>
		/// Used by the message identification procedure ONLY.
		/// <para>
		/// Returns a message object for this message created from the given data.
		/// </para>
		/// </summary>
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(
			HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalDeviceConnect));
		}

		/// <summary>
		/// Returns the message that claims the given message identity.
		/// </summary>
		protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new InternalDeviceConnect(identity, data);
		}

		/// <summary>
		/// Assorted message construction given a message identity.
		/// </summary>
		/// <param name="identity">message identity</param>
		/// <param name="data">frame that contains this message</param>
		protected InternalDeviceConnect(MessageIdentity identity, Frame data):
			base(identity, data)
		{
		}

		#endregion Constructors

		#region Overriden Methods

		/// <summary>
		/// Decodes this message from a bitstream. Only the header data is decoded; there is no
		/// message specific data.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, ScriptingContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

		#endregion Overriden Methods
	}
}
