namespace NORRIRA.Decoder.Messages.Qualcomm
{
using System;
 using System.Text;
using System.CodeDom.Compiler;
 using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [Message(MessageIdentity.QualComm_NORRIRA_Access_Class_Get_Response_Decoder)]
    [ParentMessage(new UInt16[] {  0x00FC,  0x0109 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [DisplayName("NORRIRA Access Class Get Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class QualcommNorriraAccessClassGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE _result;
        private IeNorriraAccessClass _DEFAULT;
        private IeNorriraAccessClass _CURRENT;

	    /// <summary>
	    /// Message defined as internal
	    /// </summary>
	    /// <value>true</value>
	    public override bool Internal
	    {
		    get { return true; }
    	}

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraAccessClassGetResponse));
        }

       	protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
	    {
        return new QualcommNorriraAccessClassGetResponse(identity, data);
	    }


        protected QualcommNorriraAccessClassGetResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeNORRIRA_RESULT_CODE result
        {
            get { return _result; }
            internal set { _result = value; }
        }
        public IeNorriraAccessClass DEFAULT
        {
            get { return _DEFAULT; }
            internal set { _DEFAULT = value; }
        }
        public IeNorriraAccessClass CURRENT
        {
            get { return _CURRENT; }
            internal set { _CURRENT = value; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE _result = new IeNORRIRA_RESULT_CODE();
            _result.Decode(frame, cursor, context);
            result = _result;
            IeNorriraAccessClass _DEFAULT = new IeNorriraAccessClass();
            _DEFAULT.Decode(frame, cursor, context);
            DEFAULT = _DEFAULT;
            IeNorriraAccessClass _CURRENT = new IeNorriraAccessClass();
            _CURRENT.Decode(frame, cursor, context);
            CURRENT = _CURRENT;
        }
    }
}
