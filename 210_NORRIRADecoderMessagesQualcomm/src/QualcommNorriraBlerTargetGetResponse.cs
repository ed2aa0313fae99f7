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
	// NORRIRA BLER Target Get Response
	[Serializable]
	[MessageAttribute((MessageIdentity)21813)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new ushort[] {252, 777}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
	[MessagePathAttribute("Debug;Qualcomm;NORRIRA")]
	[DisplayName("NORRIRA BLER Target Get Response")]
	public class QualcommNorriraBlerTargetGetResponse : QualcommDiagnosticsSubsystemResponseMessage
	{
		private IeNORRIRA_RESULT_CODE m_result;
		private IeBLER_TARGET m_default;
		private IeBLER_TARGET m_current;
		
		public override bool Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraBlerTargetGetResponse));
		}

		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraBlerTargetGetResponse(identity, data);
		}

		protected QualcommNorriraBlerTargetGetResponse (MessageIdentity identity, Frame data) : base(identity, data)
		{
			// Do nothing else...
		}

		public IeNORRIRA_RESULT_CODE result
		{
			get { return this.m_result; }
			internal set { this.m_result = value; }
		}

		public IeBLER_TARGET DEFAULT
		{
			get { return this.m_default; }
			internal set { this.m_default = value; }
		}

		public IeBLER_TARGET CURRENT
		{
			get { return this.m_current; }
			internal set { this.m_current = value; }
		}

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE c = new IeNORRIRA_RESULT_CODE();
            c.Decode(frame, cursor, context);
            this.result = c;
            IeBLER_TARGET m = new IeBLER_TARGET();
            m.Decode(frame, cursor, context);
            this.DEFAULT = m;
            IeBLER_TARGET n = new IeBLER_TARGET();
            n.Decode(frame, cursor, context);
            this.CURRENT = n;
            return;
        }
	}
}
