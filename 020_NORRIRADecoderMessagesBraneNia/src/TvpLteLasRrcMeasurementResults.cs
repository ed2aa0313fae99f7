using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;  // import global messages classes
using NORRIRA.Decoder.Messages.Internal;
using NorriraIdentityRepository = NORRIRA.IdentityRepository;
using NORRIRA.Business;  // import custom classes
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This message contains measurement results from scan mode, idle mode and connected mode, general measurement parameters and antenna specific measurements.
    /// </summary>
    /// <remarks>
    /// Message class name: TvpLteLasRrcMeasurementResults
    /// BraneNia message id: 0xA627
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("E-RRC Measurement Results")]
    [Message(NorriraIdentityRepository.MessageIdentity.LteLasRrcMeasurementResults)]
    [ParentMessage(1029, typeof(TvpMessage))]
    public class TvpLteLasRrcMeasurementResults : TvpMessage
    {
        private IeScanModeMeasurements m_scanModeMeasurements;
        private IeIdleModeMeasurements m_idleModeMeasurements;
        private IeConnectedModeMeasurements m_connectedModeMeasurements;
        private IeGeneralMeasurements m_generalMeasurements;
        private IeAntennaSpecificMeasurements m_antennaSpecificMeasurements;

        /// <summary>
        /// Identifies a message data buffer.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcMeasurementResults));
        }

        /// <summary>
        /// Creates a new <see cref="TvpLteLasRrcMeasurementResults"/>.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected static new Message CreateMessage(NorriraIdentityRepository.MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRrcMeasurementResults(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteLasRrcMeasurementResults"/> class.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected TvpLteLasRrcMeasurementResults(NorriraIdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }


        // FIELDS

        /// <summary>
        /// Optional information element. Scan mode measurements.
        /// </summary>
        public IeScanModeMeasurements OptionalscanModeMeasurements
        {
            get { return m_scanModeMeasurements; }
            internal set { m_scanModeMeasurements = value; }
        }

        /// <summary>
        /// Optional information element. Idle mode measurements.
        /// </summary>
        public IeIdleModeMeasurements OptionalidleModeMeasurements
        {
            get { return m_idleModeMeasurements; }
            internal set { m_idleModeMeasurements = value; }
        }

        /// <summary>
        /// Optional information element. Connected Mode Measurements.
        /// </summary>
        public IeConnectedModeMeasurements OptionalconnectedModeMeasurements
        {
            get { return m_connectedModeMeasurements; }
            internal set { m_connectedModeMeasurements = value; }
        }

        /// <summary>
        /// Optional information element. General measurements.
        /// </summary>
        public IeGeneralMeasurements OptionalgeneralMeasurements
        {
            get { return m_generalMeasurements; }
            internal set { m_generalMeasurements = value; }
        }

        /// <summary>
        /// Optional information element. Antenna specific measurements.
        /// </summary>
        public IeAntennaSpecificMeasurements OptionalantennaSpecificMeasurements
        {
            get { return m_antennaSpecificMeasurements; }
            internal set { m_antennaSpecificMeasurements = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            bool isDone = false;
            while (!isDone)
            {
                // OPTIONAL
                if (OptionalscanModeMeasurements == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeScanModeMeasurements optionalscanModeMeasurementsIe = new IeScanModeMeasurements();
                    optionalscanModeMeasurementsIe.Decode(frame, cursor, context);
                    OptionalscanModeMeasurements = optionalscanModeMeasurementsIe;
                }
                else if (OptionalidleModeMeasurements == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    IeIdleModeMeasurements optionalidleModeMeasurementsIe = new IeIdleModeMeasurements();
                    optionalidleModeMeasurementsIe.Decode(frame, cursor, context);
                    OptionalidleModeMeasurements = optionalidleModeMeasurementsIe;
                }
                else if (OptionalconnectedModeMeasurements == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    IeConnectedModeMeasurements optionalconnectedModeMeasurementsIe = new IeConnectedModeMeasurements();
                    optionalconnectedModeMeasurementsIe.Decode(frame, cursor, context);
                    OptionalconnectedModeMeasurements = optionalconnectedModeMeasurementsIe;
                }
                else if (OptionalgeneralMeasurements == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    IeGeneralMeasurements optionalgeneralMeasurementsIe = new IeGeneralMeasurements();
                    optionalgeneralMeasurementsIe.Decode(frame, cursor, context);
                    OptionalgeneralMeasurements = optionalgeneralMeasurementsIe;
                }
                else if (OptionalantennaSpecificMeasurements == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeAntennaSpecificMeasurements optionalantennaSpecificMeasurementsIe = new IeAntennaSpecificMeasurements();
                    optionalantennaSpecificMeasurementsIe.Decode(frame, cursor, context);
                    OptionalantennaSpecificMeasurements = optionalantennaSpecificMeasurementsIe;
                }
                else
                {
                    isDone = true;
                    continue;
                }
            }
        }

    }
}
