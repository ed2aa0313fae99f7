using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm purpose message
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] // Mark all auto-generated code
    [Message(MessageIdentity.QualcommSparseAgcPowerControl)] // Basic message properties, tells which message this is for . Registers with an attribute handler.
    [ParentMessageAttribute(4118, typeof(QualcommCdmaLogrecordMessage))] // MessageKey is the log code

    [System.ComponentModel.DisplayName("Sparse AGC Power Control")]
    public class QualcommSparseAgcPowerControl : QualcommCdmaLogrecordMessage
    {
        // Message fields


        /// <summary>
        /// Array of Rx AGC values - only includes a value if Sample Included is 1 in the entry. 
        /// </summary>
        private ReadOnlyCollection<IeQualcommRxAgc> m_aGC_VALS;

        /// <summary>
        /// Array of Power control values - only includes a value if Sample Included is 1 in the entry.
        /// </summary>
        private ReadOnlyCollection<SByte> m_pOWER_CTRL_VALS;

        /// <summary>
        /// Normalized Tx AGC at time of measurement, as calculated for AMS
        /// </summary>
        private ReadOnlyCollection<IeQualcommTxPower> m_tX_PWR_VALS;

        /// <summary>
        /// On-Chip Temp
        /// </summary>
        private SByte m_aDC_THERM;

        /// <summary>
        /// Battery Voltage
        /// </summary>
        private byte m_bATT_VOLT;

        /// <summary>
        /// This shows the transmitter power limit at the time of the measurement.
        /// </summary>
        private byte m_tX_PWR_LIMIT;

        /// <summary>
        /// Band class placeholder, always set to 0 when decoding
        /// </summary>
        private byte m_bandClassPlaceHolderFromDecoderState;




        /// <summary>
        /// Identify the message
        /// </summary>
        /// <param name="manager">Identification manager</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="data">Data frame</param>
        /// <param name="context">Message context</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            //
            //  Normal messages are identified as parents ...
            //
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSparseAgcPowerControl));
        }


        /// <summary>
        /// Create Message
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="data">Data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommSparseAgcPowerControl(identity, data);            
        }
        

        /// <summary>
        /// Hiding the default constructor
        /// </summary>
        protected QualcommSparseAgcPowerControl(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        

        /// <summary>
        /// On-chip temperature
        /// </summary>
        public SByte ADC_THERM
        {
            get { return m_aDC_THERM; }
            internal set { m_aDC_THERM = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public byte BATT_VOLT
        {
            get { return m_bATT_VOLT; }
            internal set { m_bATT_VOLT = value; }
        }

        /// <summary>
        /// Tx power limit read from RPC. This value reflects the transmitter power limit precent
        /// </summary>
        public byte TX_PWR_LIMIT
        {
            get { return m_tX_PWR_LIMIT; }
            internal set { m_tX_PWR_LIMIT = value; }
        }

        /// <summary>
        /// Band class placeholder, always set to 0 when decoding
        /// </summary>
        public byte BandClassPlaceHolderFromDecoderState
        {
            get { return m_bandClassPlaceHolderFromDecoderState; }
            internal set { m_bandClassPlaceHolderFromDecoderState = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public ReadOnlyCollection<IeQualcommRxAgc> AGC_VALS
        {
            get
            {
                 if (m_aGC_VALS == null)
                {
                    m_aGC_VALS = new ReadOnlyCollection<IeQualcommRxAgc>(new List<IeQualcommRxAgc>());
                }
                return m_aGC_VALS;
            }
            internal set { m_aGC_VALS = value; }
        }

        /// <summary>
        /// No description available
        /// </summary>
        public ReadOnlyCollection<SByte> POWER_CTRL_VALS
        {
            get
            {
                                 if (m_pOWER_CTRL_VALS == null)
                {
                    m_pOWER_CTRL_VALS = new ReadOnlyCollection<SByte>(new List<SByte>());
                }
                return m_pOWER_CTRL_VALS;
            }
            internal set { m_pOWER_CTRL_VALS = value; }
        }

        /// <summary>
        /// Transmitter Power Info structure - only include this structure if Samples Included in the entry is 1. Corresponding to Idx in Sample Tracker.
        /// </summary>
        public ReadOnlyCollection<IeQualcommTxPower> TX_PWR_VALS
        {
            get
            {
                if (m_tX_PWR_VALS == null)
                {
                    m_tX_PWR_VALS = new ReadOnlyCollection<IeQualcommTxPower>(new List<IeQualcommTxPower>());
                }
                                 return m_tX_PWR_VALS;
            }
            internal set { m_tX_PWR_VALS = value; }
        }


        


        /// <summary>
        /// Decode QualcommSparseAgcPowerControl message fields
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ADC_THERM = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        
            
            this.BATT_VOLT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        
            this.TX_PWR_LIMIT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        
            this.BandClassPlaceHolderFromDecoderState = 0;
        
            
            //AGC_VALS with 100 entries
            {
                int i;
                List<IeQualcommRxAgc> ToReadonlyCollection = new List<IeQualcommRxAgc>(100);
                for (i = 0; i < 100; i++)                     {
                    IeQualcommRxAgc data_AGC_VALS = new IeQualcommRxAgc();

                    data_AGC_VALS.Decode(frame, cursor, context);
                    ToReadonlyCollection.Add(data_AGC_VALS);
                }

                AGC_VALS = new ReadOnlyCollection<IeQualcommRxAgc>(ToReadonlyCollection);
            }
            //POWER_CTRL_VALS with 100 entries
            {
                int i;
                List<sbyte> ToReadonlyCollection = new List<sbyte>(100);
                for (i = 0; i < 100; i++)
                {
                    ToReadonlyCollection.Add(NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
                
                }

                POWER_CTRL_VALS = new ReadOnlyCollection<SByte>(ToReadonlyCollection);
            }
            //TX_PWR_VALS with 100 entries
            {
                int i;
                List<IeQualcommTxPower> ToReadonlyCollection = new List<IeQualcommTxPower>(100);
                for (i = 0; i < 100; i++)                     {
                    IeQualcommTxPower data_TX_PWR_VALS = new IeQualcommTxPower();
                    
                    data_TX_PWR_VALS.Decode(frame, cursor, context, (byte)context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.BandClass, 0));                    
                    ToReadonlyCollection.Add(data_TX_PWR_VALS);
                }

                TX_PWR_VALS = new ReadOnlyCollection<IeQualcommTxPower>(ToReadonlyCollection);
            }
        }

    }
}
