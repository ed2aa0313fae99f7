using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region LTE UL Schedule Statistic Information Definition

    using Identity = MessageIdentity;

    /// <summary>
    /// LTE UL Schedule Statistic Information message
    /// </summary>
    /// <remarks>LPHY_SCEDULE_STATIS_ReportInfo</remarks>
    [Serializable]
    [DisplayName("UL Schedule Statistic Information")]
    [Message(Identity.HiDbgLteUlScheduleStatisticInformation)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [ParentMessageAttribute(0x30821003, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteUlScheduleStatisticInformation : HiSiliconReportedDataMessage
    {
        #region Get/Set Functions
        /// <summary>
        /// UL Schedule Statistic Information tree.
        /// </summary>
        public IeUlScheduleStatisticInformation UlScheduleStatisticInformation { get; internal set; }
        #endregion

        #region Constructor
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HiSiliconLteUlScheduleStatisticInformation));
        }

        protected static Message CreateMessage(Identity identity, Frame data)
        {
            return new HiSiliconLteUlScheduleStatisticInformation(identity, data);
        }

        protected HiSiliconLteUlScheduleStatisticInformation(Identity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Decode
        /// <summary>
        /// Decodes the LPHY_SCEDULE_STATIS_ReportInfo message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUlScheduleStatisticInformation v_ulScheduleStatisticInformation = new IeUlScheduleStatisticInformation();
            v_ulScheduleStatisticInformation.Decode(frame, cursor, context);
            UlScheduleStatisticInformation = v_ulScheduleStatisticInformation;
        }
        #endregion

    }
    #endregion
}
