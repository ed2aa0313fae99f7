namespace NORRIRA.Decoder.Messages.Pelrebex
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using System;
    using System.CodeDom.Compiler;
    
    
    [Serializable()]
    [MessageAttribute(((MessageIdentity)(39429)))]
    [ParentMessageAttribute(new ushort[] {
            18,
            38}, typeof(PelrebexDtmDmFrame))]
    [System.ComponentModel.DisplayName("MPH Measurement Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexMphMeasurementReport : PelrebexDtmDmFrame
    {
        
        private IeT_GSM_NCELL_MEAS_RESULT m_gsmNeighborCells;
        
        private IeT_DED_MEAS_RESULT m_measResults;
        
        private IeT_TIMESLOT_NUMBER m_timeSlotNumber;
        
        private IeT_FDD_MEAS_REPORT m_utranMeasurement;
        
        private IeT_CS_OBSERVATION m_csObservation;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexMphMeasurementReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexMphMeasurementReport(identity, data);
        }
        
        protected PelrebexMphMeasurementReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeT_GSM_NCELL_MEAS_RESULT gsmNeighborCells
        {
            get
            {
                return this.m_gsmNeighborCells;
            }
            internal set
            {
                this.m_gsmNeighborCells = value;
            }
        }
        
        public IeT_DED_MEAS_RESULT measResults
        {
            get
            {
                return this.m_measResults;
            }
            internal set
            {
                this.m_measResults = value;
            }
        }
        
        public IeT_TIMESLOT_NUMBER timeSlotNumber
        {
            get
            {
                return this.m_timeSlotNumber;
            }
            internal set
            {
                this.m_timeSlotNumber = value;
            }
        }
        
        public IeT_FDD_MEAS_REPORT utranMeasurement
        {
            get
            {
                return this.m_utranMeasurement;
            }
            internal set
            {
                this.m_utranMeasurement = value;
            }
        }
        
        public IeT_CS_OBSERVATION csObservation
        {
            get
            {
                return this.m_csObservation;
            }
            internal set
            {
                this.m_csObservation = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeT_GSM_NCELL_MEAS_RESULT _new_gsmNeighborCells = new IeT_GSM_NCELL_MEAS_RESULT();
            _new_gsmNeighborCells.Decode(frame, cursor, context);
            this.gsmNeighborCells = _new_gsmNeighborCells;
            IeT_DED_MEAS_RESULT _new_measResults = new IeT_DED_MEAS_RESULT();
            _new_measResults.Decode(frame, cursor, context);
            this.measResults = _new_measResults;
            IeT_TIMESLOT_NUMBER _new_timeSlotNumber = new IeT_TIMESLOT_NUMBER();
            _new_timeSlotNumber.Decode(frame, cursor, context);
            this.timeSlotNumber = _new_timeSlotNumber;
            IeT_FDD_MEAS_REPORT _new_utranMeasurement = new IeT_FDD_MEAS_REPORT();
            _new_utranMeasurement.Decode(frame, cursor, context);
            this.utranMeasurement = _new_utranMeasurement;
            IeT_CS_OBSERVATION _new_csObservation = new IeT_CS_OBSERVATION();
            _new_csObservation.Decode(frame, cursor, context);
            this.csObservation = _new_csObservation;
        }
    }
}
