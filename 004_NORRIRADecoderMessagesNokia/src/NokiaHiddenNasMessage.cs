using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.NokiaNmn6Message)]
	[MessagePath(@"Debug;Nokia")]
	[DisplayName("Nokia Hidden NAS Message")]
	[ParentMessage(0, typeof(NokiaLegacyHiddenMessage))]
	public class NokiaHiddenNasMessage : NokiaLegacyHiddenMessage
	{
		#region Explicit Properties

		public override bool Internal => true;
		#endregion
		#region Methods
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(NokiaHiddenNasMessage));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaHiddenNasMessage(identity, data);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NokiaHiddenNasMessage"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		protected NokiaHiddenNasMessage(MessageIdentity identity, Frame data)
		: base(identity, data)
		{ }
		#endregion
		#region Other declarations

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}
}
