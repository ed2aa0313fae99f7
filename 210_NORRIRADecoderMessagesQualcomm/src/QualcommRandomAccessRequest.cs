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
    [ParentMessage(390, typeof(QualcommEventReportResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;GSM-GPRS;Events")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommGsmRandomAccessRequest)]
    [DisplayName("Random Access Request Event")]
    public class QualcommRandomAccessRequest : QualcommEventReportResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRandomAccessRequest));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommRandomAccessRequest(identity, data);
        }

        protected QualcommRandomAccessRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        
        }
        
        private byte accessAttempt;
        
        /// <summary>
        /// Random Access Attempt
        /// > $[0, 255]
        /// </summary>
        public byte AccessAttempt
        {
            get
            {
                return this.accessAttempt;
            }
            internal set
            {
            
                this.accessAttempt = value;
            
            }
        }
        
        private ushort frameNum;
        
        public ushort FrameNum
        {
            get
            {
                return this.frameNum;
            }
            internal set
            {
                this.frameNum = value;
            }
        }
        
        private AccessReason accessReason;
        
        public AccessReason AccessReason
        {
            get
            {
                return this.accessReason;
            }
            internal set
            {
            
                this.accessReason = value;
            
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.AccessAttempt = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FrameNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint reason;
            reason = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.AccessReason = ((AccessReason)(reason));
        }
    }
}
