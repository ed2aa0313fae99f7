using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary>Translated message 61709 from ArVoiceMOCallAttemptReport</summary>
	[Framework.MessageIdentification.MessageAttribute(MessageIdentity.JALMEVIK_VOICE_MO_CALL_ATTEMPT)]
	[ParentMessage(58381, typeof(JalmeVikMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Voice MO Call Attempt Report")]
	public class JalmeVikVoiceMOCallAttempt : JalmeVikMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikVoiceMOCallAttempt));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new JalmeVikVoiceMOCallAttempt(identity, data);
		}
		protected JalmeVikVoiceMOCallAttempt(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		/// <summary>The Slave (A-Number/Originating Number) used in the call attempt</summary>
		public IeUtf8String SlaveNumber { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Base-class call, decode the parent message of this message
			base.DecodeMessage(frame, cursor, context);
			
			IeUtf8String slaveNumber = new IeUtf8String();
			slaveNumber.Decode(frame, cursor, context);
			SlaveNumber = slaveNumber;
		}
	}
}
