/*
 * Decodes a PUCCH report that follows the HiSilicon reported-data header. DecodeMessage first lets
 * the base class consume its own fields, then reads a 32-bit message id, a 16-bit record count and
 * up to ten PucchInfoElement records. Each record decodes itself from the same frame, cursor and
 * context, so the order of the steps is the wire layout. Out-of-range values only add range
 * warnings to the decoder context: decoding goes on and the raw value is kept. A record count
 * above ten is reported and then capped, so any further records are left unread.
 */
using NORRIRA.Decoder.Framework;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// This message class HiSiliconPucchInfo is used to decode PUCCH records and validate 
    /// their values against the expected ranges.
    /// </summary>
    [Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    global::System.ComponentModel.DisplayName("PUCCH Info"),
    NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)(65364)),
    NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(773, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconPucchInfo : HiSiliconReportedDataMessage
    {
        #region Fields

        /// <summary>
        /// Holds the records decoded by DecodeMessage. It stays null until set, and the PucchInfo
        /// getter then substitutes an empty collection.
        /// </summary>
        ReadOnlyCollection<PucchInfoElement> m_pucchInfo;

        #endregion

        #region Properties


        uint m_MessageId;



        /// <summary>
        /// Holds the count exactly as read from the frame, so it can exceed the number of records
        /// actually decoded, which is at most ten.
        /// </summary>
        ushort m_RecordNum;

        public uint MessageId
        {
            get { return m_MessageId; }
            internal set { m_MessageId = value; }
        }

        public ushort RecordNum
        {
            get { return m_RecordNum; }
            internal set { m_RecordNum = value; }
        }

        public ReadOnlyCollection<PucchInfoElement> PucchInfo
        {
            get
            {
                // The lazily created empty list means callers never get null, even before
                // DecodeMessage has run.
                if (m_pucchInfo == null) m_pucchInfo = new ReadOnlyCollection<PucchInfoElement>(new List<PucchInfoElement>());

                return m_pucchInfo;
            }
            internal set { m_pucchInfo = value; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Internal method called to identify this message on reception of a DataFrame with given MessageIdentity
        /// </summary>
        /// <param name="manager">MessageManager</param>
        /// <param name="cursor">Cursor pointing to current parsing position</param>
        /// <param name="data">DataFrame being received and parsed</param>
        /// <param name="context">Context during message Identification</param>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {

            //Create new instance of the message type from within this method
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPucchInfo));
        }

        /// <summary>
        /// Internal method on identification of ths message type asked to create new instances
        /// </summary>
        /// <param name="identity">MessageIdentity associated with data input</param>
        /// <param name="data">Data from which to decode message</param>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Only constructs the instance with its identity and frame. The fields keep their
            // defaults until DecodeMessage fills them.
            return new HiSiliconPucchInfo(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconPucchInfo"/> class.
        /// </summary>
        protected HiSiliconPucchInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Method for decoding a message.
        /// </summary>
        /// <param name="frame">DataFrame containing encoded data</param>
        /// <param name="cursor">Cursor containing the current parsing position</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            //Decode fields of base classes
            base.DecodeMessage(frame, cursor, context);

            // Decode messageId
            {
                // Read little-endian from frame.Data at the cursor. No range check is made on the
                // id.
                MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

            // Decode recordNum
            {
                RecordNum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // A count above ten only triggers a warning and stays in RecordNum. The warning
                // marks the 16 bits ending one bit before the cursor's current BitPosition.
                if ((RecordNum > 10)) context.AddRangeFaultWarning("Number of pucch_info exceeded as maximum value", RecordNum, "maximum value is 10", cursor.BitPosition - 16, (cursor.BitPosition - 1));
                // Advances the cursor 16 bits before the records are read.
                cursor.Move(16);
            }

            // Decode pucchInfo
            {
                List<PucchInfoElement> temppucchInfo;

                // The capacity follows the same cap as the loop. For RecordNum 14 the list is
                // sized 10; for RecordNum 3 it is sized 3.
                if ((RecordNum > 10))
                    temppucchInfo = new List<PucchInfoElement>(10);
                else
                    temppucchInfo = new List<PucchInfoElement>(RecordNum);
                for (int i = 0; i < RecordNum; i++)
                {
                    // Enforces the cap. With RecordNum 14, records 0 to 9 are decoded and the loop
                    // stops, leaving the other four unread.
                    if ((i >= 10)) break;
                    var field = new PucchInfoElement();
                    field.Decode(frame, cursor, context);
                    temppucchInfo.Add(field);
                }
                // Replaces the collection on every decode. A count of zero gives an empty,
                // non-null collection.
                PucchInfo = new ReadOnlyCollection<PucchInfoElement>(temppucchInfo);
            }
        }
        #endregion
        /// <summary>
        /// One PUCCH record. Decode reads its nine fields in a fixed order through the shared
        /// cursor, checks some of them against ranges, and adds warnings without stopping or
        /// altering the stored value.
        /// </summary>
        [Serializable,
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PucchInfoElement
        {
            #region Fields

            ushort m_systemFrameNumber;

            byte m_subframeNumber;

            PucchFormat m_format;

            short m_txPower;

            short m_P0;

            ushort m_pathLoss;

            short m_deltaF;

            short m_giValue;

            short m_tpcValue;

            #endregion

            #region Properties

            public ushort SystemFrameNumber
            {
                get { return m_systemFrameNumber; }
                internal set { m_systemFrameNumber = value; }
            }

            public byte SubframeNumber
            {
                get { return m_subframeNumber; }
                internal set { m_subframeNumber = value; }
            }

            public PucchFormat Format
            {
                get { return m_format; }
                internal set { m_format = value; }
            }

            public short TxPower
            {
                get { return m_txPower; }
                internal set { m_txPower = value; }
            }

            public short P0
            {
                get { return m_P0; }
                internal set { m_P0 = value; }
            }

            public ushort PathLoss
            {
                get { return m_pathLoss; }
                internal set { m_pathLoss = value; }
            }

            public short DeltaF
            {
                get { return m_deltaF; }
                internal set { m_deltaF = value; }
            }

            public short GiValue
            {
                get { return m_giValue; }
                internal set { m_giValue = value; }
            }

            public short TpcValue
            {
                get { return m_tpcValue; }
                internal set { m_tpcValue = value; }
            }
            #endregion

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {

                // Decode systemFrameNumber
                {
                    m_systemFrameNumber  = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    // The field is unsigned, so only values above 1023 trigger the warning. For
                    // example, 1500 warns but is still stored.
                    if ((m_systemFrameNumber < 0 || m_systemFrameNumber > 1023)) context.AddRangeFaultWarning("Expected system_Frame_Number range between 0 - 1024", m_systemFrameNumber, "Found range does not match with range specified in the protocol. Hence frame could be corrupt.", cursor.BitPosition - 16, (cursor.BitPosition - 1));
                }

                // Decode subframeNumber
                {
                      m_subframeNumber  = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    // Only values above 9 warn, since a byte cannot be negative. For example, 12
                    // is stored and reported.
                    if ((m_subframeNumber < 0 || m_subframeNumber > 9)) context.AddRangeFaultWarning("Expected subframe_Number range between 0 - 9", m_subframeNumber, "Found range does not match with range specified in the protocol. Hence frame could be corrupt.", cursor.BitPosition - 8, (cursor.BitPosition - 1));
                }

                // Decode format
                {
                     // Eight bits are read big-endian and cast straight to PucchFormat. Nothing
                     // checks that the value is a defined member, so an unknown code is kept as a
                     // bare number in the enum.
                     int temp = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

                      m_format = (PucchFormat)temp;

                }

                // Decode txPower
                {
                      m_txPower  = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                    // The bounds are inclusive. For example, -41 or 24 warns, while -40 and 23
                    // pass.
                    if ((m_txPower < -40 || m_txPower > 23)) context.AddRangeFaultWarning("Power range exceeded", m_txPower, "Expected value is -40 to 23 dBm", cursor.BitPosition - 16, (cursor.BitPosition - 1));
                }

                // Decode P0
                {
                      // P0, pathLoss, deltaF and giValue are read without any range check. They
                      // must still be read in this order because they share the cursor.
                      m_P0  = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                  
                }

                // Decode pathLoss
                {
                      m_pathLoss  = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                  
                }

                // Decode deltaF
                {
                      m_deltaF  = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                  
                }

                // Decode giValue
                {
                      m_giValue  = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                  
                }

                // Decode tpcValue
                {
                      m_tpcValue  = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                    // Only -1, 0, 1 and 3 set the flag. A value of 2 matches neither test and
                    // warns, as do -2 and 4.
                    bool is_valid = false;
                    if ((m_tpcValue >= -1 && m_tpcValue <= 1))
                    {
                    is_valid = true;
                    }
                    if ((m_tpcValue >= 3 && m_tpcValue <= 3))
                    {
                    is_valid = true;
                    }
                    if (!(is_valid)) context.AddRangeFaultWarning("Expected Tpc_Value range between -1 - 3", m_tpcValue, "Found range does not match with range specified in the protocol. Hence frame could be corrupt.", cursor.BitPosition - 16, (cursor.BitPosition - 1));
                }
            }
        }
    }
}
