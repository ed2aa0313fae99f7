using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [DisplayName("GPRS Status GAS Info")]
    [Message(MessageIdentity.HiSilicon_GPRSStatusGASInd)]
    [ParentMessage(MessageIdentity.HiSilicon_GPRSStatus, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGPRSStatusGASInd : HiSiliconReportedDataMessage
    {
        private ushort m_pbcchTs;
        private ushort m_rac;
        private GprsMode m_gprsMode;
        private ushort m_ncMode;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSStatusGASInd));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGPRSStatusGASInd(identity, data);
        }

        protected HiSiliconGPRSStatusGASInd(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }

        public ushort PbcchTs
        {
            get { return this.m_pbcchTs; }
            internal set { this.m_pbcchTs = value; }
        }

        public ushort Rac
        {
            get { return this.m_rac; }
            internal set { this.m_rac = value; }
        }

        public GprsMode GprsMode 
        {
            get { return this.m_gprsMode; }
            internal set { this.m_gprsMode = value; } 
        }

        public ushort NcMode
        {
            get { return this.m_ncMode; }
            internal set { this.m_ncMode = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.PbcchTs = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Rac = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var val = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.GprsMode = (GprsMode)val;
            this.NcMode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
