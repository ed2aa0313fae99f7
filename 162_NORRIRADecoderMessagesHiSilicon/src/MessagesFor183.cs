// Written: two HiSilicon messages that the HiSilicon refinement (183) receives and 039's formatters format, and that
// stood nowhere in this part.
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// The L2 handover PDCP downlink stop time, twin of <see cref="HiSiliconL2HoPdcpUlStopTime"/> (no body of its own).
    /// Guess: its report id 67009, the one free between its neighbours (DL continue 67010, UL stop 67011, UL continue 67012).
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HiSiliconL2HoPdcpDlStopTime)]
    [DisplayName("L2 HO PDCP DL Stop Time")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessage(67009, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconL2HoPdcpDlStopTime : HiSiliconReportedDataMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoPdcpDlStopTime));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2HoPdcpDlStopTime(identity, data);
        }

        protected HiSiliconL2HoPdcpDlStopTime(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// <summary>
    /// The UE DRX information report: the DRX information of <see cref="HiSiliconLteUeDrxInformationConfirmation"/> sent
    /// as a report. The device's report id for it is not known here: its parent key -1 is one no report's (unsigned)
    /// command id reads as, so no report leads to it (without a ParentMessage of its own it would take over its base
    /// class's place in the hierarchy).
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HiSiliconLteUeDrxInformation)]
    [ParentMessage(-1L, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("UE DRX Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteUeDrxInformation : HiSiliconReportedDataMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteUeDrxInformation));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteUeDrxInformation(identity, data);
        }

        protected HiSiliconLteUeDrxInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeLteDrxInfo LteDrxInfo { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeLteDrxInfo lteDrxInfo = new IeLteDrxInfo();
            lteDrxInfo.Decode(frame, cursor, context);
            this.LteDrxInfo = lteDrxInfo;
        }
    }
}
