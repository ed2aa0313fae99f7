namespace NORRIRA.Decoder.Messages.HiSilicon {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>Contains Antenna Correlation Information.</summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0xFFAA)]
    [DisplayName("Antenna Correlation Information")]
    [ParentMessage(811208705, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteAntennaCorrelationInformation : HiSiliconReportedDataMessage {
        #region Fields
        /// <summary>Antenna correlation information</summary>
        private IeAntennaCorrelationInformation antennaCorrelationInformation;
        #endregion

        #region Methods
        /// <summary>Constructs a message with all properties set to default values.</summary>
        /// <param name="manager">Manager responsible for identifying from raw data.</param>
        /// <param name="cursor">Cursor through data while identifying.</param>
        /// <param name="data">Raw data for the frame containing this message.</param>
        /// <param name="context">Contextual information needed to identify the message.</param>
        /// <returns>
        /// Message of this type constructed from the given raw data,
        /// or null if no message of this type found.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteAntennaCorrelationInformation));
        }

        /// <summary>Constructs severed version of this message type from raw data.</summary>
        /// <param name="identity">Type of the message to construct.</param>
        /// <param name="data">Raw data to use to construct the message.</param>
        /// <returns>Frame item of type <see cref="HiSiliconLteAntennaCorrelationInformation"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconLteAntennaCorrelationInformation(identity, data);
        }

        /// <summary>Constructs a message with all properties set to default values.</summary>
        /// <param name="identity">Message identity (type) to decode as.</param>
        /// <param name="data">Raw data for this message.</param>
        protected HiSiliconLteAntennaCorrelationInformation(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion

        #region Properties
        /// <summary>Antenna correlation information</summary>
        public IeAntennaCorrelationInformation AntennaCorrelationInformation {
            get { return this.antennaCorrelationInformation; }
            internal set { this.antennaCorrelationInformation = value; }
        }
        #endregion

        #region ILogMessage Members
        /// <summary>Include Log record creation</summary>
        /// <param name="frame">Frame item containing record data.</param>
        /// <param name="cursor">Cursor through underlying data.</param>
        /// <param name="context">Contextual information for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeAntennaCorrelationInformation value = new IeAntennaCorrelationInformation();
            value.Decode(frame, cursor, context);
            this.AntennaCorrelationInformation = value;
        }
        #endregion
    }
}
