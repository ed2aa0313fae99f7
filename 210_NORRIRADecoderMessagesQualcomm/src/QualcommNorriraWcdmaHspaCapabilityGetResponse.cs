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
    [Message(MessageIdentity.QualComm_NORRIRA_WCDMA_HSPA_Capability_Get_Response_Decoder)]
    [ParentMessage(new UInt16[] {  0x00FC,  0x0307 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [DisplayName("NORRIRA WCDMA HSPA Capability Get Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class QualcommNorriraWcdmaHspaCapabilityGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE _result;
        private IeNORRIRA_HSPA_CAPABILITY _Default;
        private IeNORRIRA_HSPA_CAPABILITY _Current;
        private IeNORRIRA_HSPA_CAPABILITY _Platform;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaHspaCapabilityGetResponse));
        }

       	protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
	    {
        return new QualcommNorriraWcdmaHspaCapabilityGetResponse(identity, data);
	    }


        protected QualcommNorriraWcdmaHspaCapabilityGetResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeNORRIRA_RESULT_CODE result
        {
            get { return _result; }
            internal set { _result = value; }
        }
        public IeNORRIRA_HSPA_CAPABILITY Default
        {
            get { return _Default; }
            internal set { _Default = value; }
        }
        public IeNORRIRA_HSPA_CAPABILITY Current
        {
            get { return _Current; }
            internal set { _Current = value; }
        }
        public IeNORRIRA_HSPA_CAPABILITY Platform
        {
            get { return _Platform; }
            internal set { _Platform = value; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE _result = new IeNORRIRA_RESULT_CODE();
            _result.Decode(frame, cursor, context);
            result = _result;
            IeNORRIRA_HSPA_CAPABILITY _Default = new IeNORRIRA_HSPA_CAPABILITY();
            _Default.Decode(frame, cursor, context);
            Default = _Default;
            IeNORRIRA_HSPA_CAPABILITY _Current = new IeNORRIRA_HSPA_CAPABILITY();
            _Current.Decode(frame, cursor, context);
            Current = _Current;
            IeNORRIRA_HSPA_CAPABILITY _Platform = new IeNORRIRA_HSPA_CAPABILITY();
            _Platform.Decode(frame, cursor, context);
            Platform = _Platform;
        }
    }
}
