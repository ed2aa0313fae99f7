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
    [Message(MessageIdentity.QualcommGsmCallDropEvent)]
    [ParentMessage(1518, typeof(QualcommEventReportResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;Qualcomm;GSM-GPRS;Events")]
    [DisplayName("GSM Call Dropped Event")]
    public class QualcommGsmCallDropEvent : QualcommEventReportResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmCallDropEvent));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmCallDropEvent(identity, data);
        }

        protected QualcommGsmCallDropEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
        
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
