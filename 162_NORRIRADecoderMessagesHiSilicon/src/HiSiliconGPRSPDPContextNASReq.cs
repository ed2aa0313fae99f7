using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [DisplayName("GPRS PDP Context NAS Request")]
    [Message(MessageIdentity.HiSilicon_GPRSPDPContextNASReq)]
    [ParentMessage(MessageIdentity.HiSilicon_GPRSPDPContextNASCommand, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGPRSPDPContextNASReq : HiSiliconCommandRequestMessage
    {
        private uint m_data;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSPDPContextNASReq));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGPRSPDPContextNASReq(identity, data);
        }

        protected HiSiliconGPRSPDPContextNASReq(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }

        public uint Data
        {
            get { return this.m_data; }
            internal set { this.m_data = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
