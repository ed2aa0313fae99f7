using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;


namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] {
            3,
            2000}, typeof(PritatroGeneralFormatMessage))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.COVERAGE_REPORT)]
    [DisplayName("Coverage Report")]
    public class PritatroCoverageReport : PritatroGeneralFormatMessage
    {
        private byte m_status;
        private IeStopSyncPattern m_stopSyncPattern;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroCoverageReport));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PritatroCoverageReport(identity, data);
        }
        
        protected PritatroCoverageReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte Status
        {
            get
            {
                return this.m_status;
            }
            internal set
            {
                this.m_status = value;
            }
        }
        
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Status = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.Status >= 1) 
                        && (this.Status <= 5)))
            {
            }
            else
            {
                context.AddRangeFaultWarning("Status", this.Status, "1..5", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            IeStopSyncPattern tmpStopSyncPattern = new IeStopSyncPattern();
            tmpStopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = tmpStopSyncPattern;
        }
    }
}
