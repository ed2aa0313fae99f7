using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Assignment complete
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Assignment Complete")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x29}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_AssignmentComplete)]
	[Serializable]
	public class AssignmentComplete : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(AssignmentComplete));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AssignmentComplete(identity, data);
		}

		protected AssignmentComplete(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 3.3.2.2.5 RR Cause
		/// </summary>
		public IeRrCause RrCause
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeRrCause ie_RrCause = new IeRrCause();
			ie_RrCause.Decode(frame, cursor, context);
			this.RrCause = ie_RrCause;
		}
	}
}
