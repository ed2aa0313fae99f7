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
    [ParentMessage(1616, typeof(QualcommEventReportResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE RRC IRAT HO From EUTRAN Failure Event")]
    [Message(MessageIdentity.QualcommLteRrcIratHoRromEutranFailure)]
    public class QualcommLteRrcIratHoRromEutranFailureEvent : QualcommEventReportResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcIratHoRromEutranFailureEvent));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteRrcIratHoRromEutranFailureEvent(identity, data);
        }

        protected QualcommLteRrcIratHoRromEutranFailureEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
        
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
