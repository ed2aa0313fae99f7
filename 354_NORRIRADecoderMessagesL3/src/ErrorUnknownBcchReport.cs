using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Ie = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>L3 message Undecoded BCCH Message.</summary>
	[Message((MessageIdentity)0xe601)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ObfuscationAttribute(Exclude = true, Feature = "renaming")]
	[Serializable, ParentMessage(0, typeof(Layer3Message))]
	[MessagePath("Debug;RR")]
	[DisplayName("Undecoded BCCH Message")]
	public class ErrorUnknownBcchReport : Layer3Message
	{
		/// <exclude/>
		public override bool Internal { get { return true; } }

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ErrorUnknownBcchReport));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new ErrorUnknownBcchReport(identity, data); }

		protected ErrorUnknownBcchReport(MessageIdentity identity, Frame data) : base(identity, data) { }

		/// <summary>Gets the attribute possibleMessage.</summary>
		public Ie.IeDummyIE possibleMessage { get; internal set; }
		#region Decode
		/// <exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Ie.IeDummyIE possibleMessage;
			
			possibleMessage = new Ie.IeDummyIE();
			possibleMessage.Decode(frame, cursor, context);
			this.possibleMessage = possibleMessage;
		}
        #endregion
    }
}
