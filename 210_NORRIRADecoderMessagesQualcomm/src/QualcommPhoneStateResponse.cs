using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommPhoneStateResponse)]
    [ParentMessage(63, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Mode Reports;Qualcomm;CDMA-1xEVDO")]
    [DisplayName("Phone State")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommPhoneStateResponse : QualcommDiagnosticsResponseMessage
    {
        private System.Byte phoneState;
        private System.UInt16 eventCount;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommPhoneStateResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommPhoneStateResponse(identity, data);
        }
        protected QualcommPhoneStateResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public System.Byte PHONE_STATE
        {
            get { return this.phoneState; }
            internal set
            {
                this.phoneState = value;
            }
        }
        public System.UInt16 EVENT_COUNT
        {
            get { return this.eventCount; }
            internal set
            {
                this.eventCount = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            PHONE_STATE = DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            EVENT_COUNT = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
