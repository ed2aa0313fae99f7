namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


	/// <summary>
	/// NORRIRA PLMN Set Response
	/// </summary>

	[ParentMessage(new ushort[] { 0x00fc, 0x0104 }, typeof(QualcommDiagnosticsSubsystemResponseMessage)) ]
	[Message((MessageIdentity)21807)]
    [DisplayName("NORRIRA PLMN Set Response")]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraPlmnSetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        [Internal]
        public override bool Internal
        {
            get 
            {
                return true;
            }
        }

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraPlmnSetResponse));
        }
        
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraPlmnSetResponse(identity, data);
        }
        
		protected QualcommNorriraPlmnSetResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

	    [Description("")]
	    [DisplayName("Result")]
        public IeNORRIRA_RESULT_CODE result
        {
            get
            {
                return this.m_result;
            }
            internal set
            {
                this.m_result = value;
            }
        }
        private IeNORRIRA_RESULT_CODE m_result;

		
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeNORRIRA_RESULT_CODE result = new IeNORRIRA_RESULT_CODE();
            result.Decode(frame, cursor, context);
            this.result = result;
        }
		
    }
}
