using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)(20490))]
    [ParentMessage(new ushort[] { (ushort)3, (ushort)10 }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("RRC State Report")]
    public class PritatroRrcStateReport : PritatroGeneralFormatMessage
    {
        private byte m_rrcState;

        private IeStopSyncPattern m_stopSyncPattern;

        #region Accessors
        public byte RrcState
        {
            get
            {
                return this.m_rrcState;
            }
            internal set
            {
                this.m_rrcState = value;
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
        #endregion

        #region MessageIdentifier
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessageIdentifier(IsRootIdentifier = true)]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRrcStateReport));
        }
        #endregion

        #region MessageConstructor
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroRrcStateReport(identity, data);
        }

        protected PritatroRrcStateReport(MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
        #endregion

        #region Decode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                RrcState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (RrcState > 5)
                {
                    context.AddRangeFaultWarning("Bad value for RrcState", RrcState, "Range [0, 5]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            {
                IeStopSyncPattern value = new IeStopSyncPattern();
                value.Decode(frame, cursor, context);
                stopSyncPattern = value;
            }
        }
        #endregion
    }
}
