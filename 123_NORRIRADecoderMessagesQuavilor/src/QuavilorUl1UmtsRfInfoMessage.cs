/*
 * Decodes the UL1 UMTS RF info frame: after the base QuavilorMessage part it reads a timestamp and
 * then four 16-bit little-endian values, namely camping frequency, inter-frequency, RSSI and
 * transmit power. The first two are unsigned and the last two signed, and transmit power is stored
 * as a double after division by 100. DecodeMessage fills all of these plain fields in one
 * front-to-back pass over the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The byte pair in ParentMessage registers this class under QuavilorMessage, so changing it
    /// changes which frames are decoded here.
    /// </summary>
    [
        GeneratedCode("EMPSL", "2.0 (C#.NET)"),
        Serializable,
        Message(MessageIdentity.QuavilorUl1UmtsRfInfo),
        ParentMessage(new byte[] {0x4, 0x10 }, typeof(QuavilorMessage)),
        DisplayName("UL1 UMTS RF Info Message")
    ]
    public class QuavilorUl1UmtsRfInfoMessage : QuavilorMessage
    {
        #region Fields

        // Null until DecodeMessage runs; the numeric fields read as zero before that.
        private IeTimestamp m_timestamp = null;
        private ushort m_campingFrequency;

        private ushort m_interFrequency;

        private short m_rssi;

        // Holds the scaled value, the raw frame integer divided by 100, not the raw integer
        // itself.
        private double m_txPower;

        #endregion

        #region Methods

        #region Protected Methods

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1UmtsRfInfoMessage));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorUl1UmtsRfInfoMessage(identity, data);
        }

        protected QuavilorUl1UmtsRfInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Protected Internal Methods

        // The order of reads is the frame layout: base part, timestamp, then the four values, each
        // starting where the previous read left the cursor.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            //Timestamp
            Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);
            //Camping frequency
            CampingFrequency =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            //Inter-frequency
            InterFrequency =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            //RSSI
            Rssi =  NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            //txpower
            Func<short, double> getTxPower = (x) =>
            {
                // Dividing by 100.0 keeps the fraction: raw -1250 becomes -12.5 and raw 2350
                // becomes 23.5, and the 16-bit source limits the result to -327.68 through 327.67.
                return (double)x / 100.0;
            };
            // The raw value is read as signed so that negative powers survive the scaling; read
            // unsigned, -1250 would arrive as 64286 before division.
            TxPower = getTxPower(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

        }

        #endregion

        #endregion

        #region Properties

        public IeTimestamp Timestamp
        {
            get
            {
                return m_timestamp;
            }
            internal set
            {
                m_timestamp = value;
            }
        }


        public ushort CampingFrequency
        {
            get
            {
                return m_campingFrequency;
            }
            internal set
            {
                m_campingFrequency = value;
            }
        }

        public ushort InterFrequency
        {
            get
            {
                return m_interFrequency;
            }
            internal set
            {
                m_interFrequency = value;
            }
        }

        public short Rssi
        {
            get
            {
                return m_rssi;
            }
            internal set
            {
                m_rssi = value;
            }
        }

        // Already scaled, so consumers must not divide by 100 again.
        public double TxPower
        {
            get
            {
                return m_txPower;
            }
            internal set
            {
                m_txPower = value;
            }
        }

        #endregion
    }
}
