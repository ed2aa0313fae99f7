using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    using NORRIRA.Decoder.Messages.L3;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Message(MessageIdentity.QualcommWcdmaNewUplinkDownlinkPowerControl)]
    [ParentMessage((uint)MessageIdentity.QualcommWcdmaNewUplinkDownlinkPowerControl, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Uplink Downlink Power Control 4.x")]
    public class QualcommNewUplinkDownlinkPowerControl : QualcommWcdmaLogrecordMessage
    {


        #region Implementation
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNewUplinkDownlinkPowerControl));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNewUplinkDownlinkPowerControl(identity, data);
        }

        protected QualcommNewUplinkDownlinkPowerControl(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Properties
        private IeNewPowerCtrlSamples m_samples;
        public IeNewPowerCtrlSamples Samples
        {
            get
            {
                return this.m_samples;
            }
            internal set
            {
                this.m_samples = value;
            }
        }
        #endregion

        #region Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            #region Samples
            IeNewPowerCtrlSamples samples = new IeNewPowerCtrlSamples();
            samples.Decode(frame, cursor, context);
            this.Samples = samples;
            #endregion
        }
        #endregion
    }
}
