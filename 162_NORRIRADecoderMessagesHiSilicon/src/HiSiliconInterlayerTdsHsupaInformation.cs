using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSilicon InterlayerTdsHsupaInformation
    /// 0xD449
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.HiSiliconInterlayerTdsHsupaInformation)]
    [ParentMessageAttribute(ParentItemCode.HiSiliconReportedData, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName("Interlayer TDS HSUPA Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconInterlayerTdsHsupaInformation : HiSiliconReportedDataMessage
    {
        private ushort _harqIndPresent;
        private ushort _powerResourceRelatedInformationByNodeB;
        private ushort _codeResourceRelatedInformation;
        private ushort _timeSlotResourceInformation;
        private ushort _resourceDurationIndicator;
        private ushort _eucchNumInd;
        private ushort _scheduledHarqId;
        private AckNack _scheduledAckOrNack;
        private ushort _nonScheduledHarqId;
        private AckNack _nonScheduleAckOrNack;
        private ushort _pebase;
        private ushort _agchTimes;

        #region Constructor
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsHsupaInformation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerTdsHsupaInformation(identity, data);
        }

        protected HiSiliconInterlayerTdsHsupaInformation(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion

        #region Public Properties
        public ushort harqIndPresent
        {
            get { return _harqIndPresent; }
            internal set { _harqIndPresent = value; }
        }

        public ushort PowerResourceRelatedInformationByNodeB
        {
            get { return _powerResourceRelatedInformationByNodeB; }
            internal set { _powerResourceRelatedInformationByNodeB = value; }
        }

        public ushort CodeResourceRelatedInformation
        {
            get { return _codeResourceRelatedInformation; }
            internal set { _codeResourceRelatedInformation = value; }
        }

        public ushort TimeSlotResourceInformation
        {
            get { return _timeSlotResourceInformation; }
            internal set { _timeSlotResourceInformation = value; }
        }

        public ushort ResourceDurationIndicator
        {
            get { return _resourceDurationIndicator; }
            internal set { _resourceDurationIndicator = value; }
        }

        public ushort EucchNumInd
        {
            get { return _eucchNumInd; }
            internal set { _eucchNumInd = value; }
        }

        public ushort ScheduledHarqId
        {
            get { return _scheduledHarqId; }
            internal set { _scheduledHarqId = value; }
        }

        public AckNack ScheduledAckOrNack
        {
            get { return _scheduledAckOrNack; }
            internal set { _scheduledAckOrNack = value; }
        }

        public ushort NonScheduledHarqId
        {
            get { return _nonScheduledHarqId; }
            internal set { _nonScheduledHarqId = value; }
        }

        public AckNack NonScheduleAckOrNack
        {
            get { return _nonScheduleAckOrNack; }
            internal set { _nonScheduleAckOrNack = value; }
        }

        public ushort Pebase
        {
            get { return _pebase; }
            internal set { _pebase = value; }
        }

        public ushort agchTimes
        {
            get { return _agchTimes; }
            internal set { _agchTimes = value; }
        }
        #endregion

        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            harqIndPresent = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PowerResourceRelatedInformationByNodeB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CodeResourceRelatedInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeSlotResourceInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ResourceDurationIndicator = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            EucchNumInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            //ScheduleHarqId
            ScheduledHarqId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            //ScheduleAckOrNack
            int TempValue = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ScheduledAckOrNack = (AckNack)TempValue;

            //NonScheduleHarqId
            NonScheduledHarqId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            //NonScheduleAckOrNack
            TempValue = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            NonScheduleAckOrNack = (AckNack)TempValue;

            Pebase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // reserve 16bit
            cursor.Move(16);

            agchTimes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


        }
        #endregion
    }
}
