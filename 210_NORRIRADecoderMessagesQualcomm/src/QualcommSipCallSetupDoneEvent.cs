using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [Message(MessageIdentity.QualcommImsSipCallSetupDoneEvent)]
    [ParentMessage(1139, typeof(QualcommEventReportResponseMessage))]
    [DisplayName("SIP Call Setup Done Event")]
    [MessagePathAttribute("Mode Reports;Qualcomm;IMS;Events")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommSipCallSetupDoneEvent : QualcommEventReportResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSipCallSetupDoneEvent));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommSipCallSetupDoneEvent(identity, data);
        }

        protected QualcommSipCallSetupDoneEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
        
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
