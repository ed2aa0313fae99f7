using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	// Message originally named this: 
	// Non-Volatile Memory Peek
	[Serializable]
	[MessageAttribute((MessageIdentity)26641)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(17, typeof(QualcommDiagnosticsResponseMessage))]
	[MessagePathAttribute("Debug;Qualcomm;Generic")]
	[DisplayName("Non-Volatile Memory Peek")]
	public partial class QualcommNonvolatileMemoryPeekResponse : QualcommDiagnosticsResponseMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommNonvolatileMemoryPeekResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		public override bool Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNonvolatileMemoryPeekResponse));
		}

		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QualcommNonvolatileMemoryPeekResponse(identity, data);
		}

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            return;
        }
	}
}
