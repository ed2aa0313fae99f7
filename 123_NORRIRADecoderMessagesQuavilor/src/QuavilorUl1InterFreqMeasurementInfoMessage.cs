/*
 * Decodes the UL1 inter-frequency measurement frame: after the base QuavilorMessage part it reads
 * a timestamp, a 16-bit little-endian count, and then that many fixed-size measurement records
 * into a read-only list. Each MeasurementsElement decodes its own seven 16-bit fields from the
 * same cursor the message uses, so the body is parsed strictly front to back in one pass.
 * Measurements is never null when read, because its getter substitutes an empty collection until
 * DecodeMessage sets one.
 */
namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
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
    /// Registers this type under QuavilorMessage by the byte pair 0x4, 0x18, and the Message
    /// attribute ties it to the QuavilorUl1InterFreqMeasurementInfo identity.
    /// </summary>
    [
        GeneratedCode("EMPSL", "2.0 (C#.NET)"),
        Serializable,
        Message(MessageIdentity.QuavilorUl1InterFreqMeasurementInfo),
        ParentMessage(new byte[] { 0x4, 0x18 }, typeof(QuavilorMessage)),
        DisplayName("UL1 Inter-Frequency Measurement Info Message")
    ]
    public class QuavilorUl1InterFreqMeasurementInfoMessage : QuavilorMessage
    {
        #region Nested Types

        // One measurement record made of seven 16-bit little-endian values, 14 bytes in all, where
        // Rssi and the three Cpich values are signed and Uarfcn, SrcCode and Pathloss are
        // unsigned.
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MeasurementsElement
        {
            #region Fields

            private ushort m_uarfcn;

            /// <summary>
            /// Signed, so a raw 0xFF 0xFF reads as -1 rather than 65535.
            /// </summary>
            private short m_rssi;

            private ushort m_srcCode;

            private short m_cpichRscp;

            private short m_cpichDeltaRscp;

            private short m_cpichEcNo;

            private ushort m_pathloss;

            #endregion

            #region Properties

            public ushort Uarfcn
            {
                get
                {
                    return m_uarfcn;
                }
                internal set
                {
                    m_uarfcn = value;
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

            public ushort SrcCode
            {
                get
                {
                    return m_srcCode;
                }
                internal set
                {
                    m_srcCode = value;
                }
            }

            public short CpichRscp
            {
                get
                {
                    return m_cpichRscp;
                }
                internal set
                {
                    m_cpichRscp = value;
                }
            }

            public short CpichDeltaRscp
            {
                get
                {
                    return m_cpichDeltaRscp;
                }
                internal set
                {
                    m_cpichDeltaRscp = value;
                }
            }

            public short CpichEcNo
            {
                get
                {
                    return m_cpichEcNo;
                }
                internal set
                {
                    m_cpichEcNo = value;
                }
            }

            public ushort Pathloss
            {
                get
                {
                    return m_pathloss;
                }
                internal set
                {
                    m_pathloss = value;
                }
            }

            #endregion

            /// <summary>
            /// Reads the fields in declaration order from the shared cursor, so the line order here
            /// is the wire layout; for example the bytes 0x2A 0x00 at the start give Uarfcn 42
            /// because the low byte comes first.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Uarfcn =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                Rssi =  NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                SrcCode =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CpichRscp =  NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                CpichDeltaRscp =  NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                CpichEcNo =  NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                Pathloss =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        #endregion
        #region Fields

        // Stays null until DecodeMessage assigns a decoded timestamp.
        private IeTimestamp m_timestamp = null;
        // Count read from the frame; once decoding finishes it equals Measurements.Count.
        private ushort m_measurementNum;

        private ReadOnlyCollection<MeasurementsElement> m_measurements;

        #endregion

        #region Methods

        #region Protected Methods

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1InterFreqMeasurementInfoMessage));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorUl1InterFreqMeasurementInfoMessage(identity, data);
        }

        protected QuavilorUl1InterFreqMeasurementInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Protected Internal Methods

        // Order matters: the base part is consumed first, then the timestamp, then the count and
        // the records, each starting where the previous read left the cursor.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            base.DecodeMessage(frame, cursor, context);
            //Timestamp
            Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);

            // Being a ushort, the count caps the list at 65535 records; with a count of 3 the loop
            // reads 3 × 14 = 42 bytes after it.
            MeasurementNum =  NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
           
            // Capacity is preset to the count, so the list does not grow while filling; a count of
            // zero yields an empty list and the loop body never runs.
            List<MeasurementsElement> measurements = new List<MeasurementsElement>(MeasurementNum);

            for(int i = 0;i < MeasurementNum; ++i)
            {
            // A fresh element is created per iteration, so each list entry holds its own record
            // rather than sharing one object.
            MeasurementsElement TmpMeasurements = new MeasurementsElement();
            TmpMeasurements.Decode(frame, cursor, context);
            measurements.Add(TmpMeasurements);
            }

            // Wrapping the local list means callers can read the records but not add or remove
            // them, and no other reference to the list outlives this method.
            Measurements = new ReadOnlyCollection<MeasurementsElement>(measurements);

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

        public ushort MeasurementNum
        {
            get
            {
                return m_measurementNum;
            }
            internal set
            {
                m_measurementNum = value;
            }
        }

        public ReadOnlyCollection<MeasurementsElement> Measurements
        {
            get
            {
                // Lazily substitutes an empty collection, so a message that has not been decoded,
                // or whose setter was given null, still returns an empty list instead of null.
                if (m_measurements == null)
                {
                    m_measurements = new ReadOnlyCollection<MeasurementsElement>(new List<MeasurementsElement>());
                }

                return m_measurements;
            }
            internal set
            {
                m_measurements = value;
            }
        }

        #endregion


    }
}
