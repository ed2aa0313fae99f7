using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Message: HiSilicon DSCH HARQ BLER Info Request
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(520, typeof(HiSiliconCommandRequestMessage))]
    [Message((MessageIdentity)65371)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [DisplayName("DSCH HARQ BLER Info Request")]
    public class HiSiliconDschHarqBlerInfoRequest : HiSiliconCommandRequestMessage
    {
        /// <summary>
        /// Method for for Auto identification.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconDschHarqBlerInfoRequest));
        }

        /// <summary>
        /// Returns a HiSiliconDschHarqBlerInfoRequest instance
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconDschHarqBlerInfoRequest(identity, data);
        }

        /// <summary>
        /// Initialize decoder specific properties for <see cref="HiSiliconDschHarqBlerInfoRequest"/>.
        /// </summary>
        protected HiSiliconDschHarqBlerInfoRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Properties

        private uint messageId;
        /// <summary>
        /// Message ID.
        /// </summary>
        public uint MessageId
        {
            get
            {
                return this.messageId;
            }
            internal set
            {
                this.messageId = value;
            }
        }

        private StartSwitch16 startSwitch;
        /// <summary>
        /// Subscribe/unsubscribe switch.
        /// </summary>
        public StartSwitch16 StartSwitch
        {
            get
            {
                return this.startSwitch;
            }
            internal set
            {
                this.startSwitch = value;
            }
        }

        private ushort reportPeriod;
        /// <summary>
        /// Report period, 200~2000.
        /// </summary>
        public ushort ReportPeriod
        {
            get
            {
                return this.reportPeriod;
            }
            internal set
            {
                this.reportPeriod = value;
            }
        }
        #endregion
        #region Decode
        /// <summary>
        /// Method for Decoding the Data Present in Message
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            StartSwitch = (StartSwitch16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReportPeriod < 200 || ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "200~2000", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
        #endregion
    }
}
