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
    [Message(MessageIdentity.QualComm_NORRIRA_BLER_Target_Get_Request_Decoder)]
    [ParentMessage(new UInt16[] {  0x00FC,  0x0309 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [DisplayName("NORRIRA BLER Target Get Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class QualcommNorriraBlerTargetGetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraBlerTargetGetRequest));
        }

       	protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
	    {
        return new QualcommNorriraBlerTargetGetRequest(identity, data);
	    }


        protected QualcommNorriraBlerTargetGetRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
