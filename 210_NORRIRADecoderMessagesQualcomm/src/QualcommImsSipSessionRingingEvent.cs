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
    [ParentMessage(1429, typeof(QualcommEventReportResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;IMS;Events")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommImsSipSessionRingingEvent)]
    [DisplayName("IMS SIP Session Ringing Event")]
    public class QualcommImsSipSessionRingingEvent : QualcommEventReportResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsSipSessionRingingEvent));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsSipSessionRingingEvent(identity, data);
        }

        protected QualcommImsSipSessionRingingEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
        
        }
        
        private uint sipCallId;
        
        /// <summary>
        /// SIP Call ID
        /// </summary>
        public uint SipCallId
        {
            get
            {
                return this.sipCallId;
            }
            internal set
            {
            
                this.sipCallId = value;
            
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SipCallId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
