using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Contains measurement snapshot for surrounding cells.<br></br><b>TPId:</b> 38926(0x981e)
    /// </summary>
    [Serializable, MessageAttribute((MessageIdentity)0x981e), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Measurement Snapshot")]
    [ParentMessageAttribute(270, typeof(TagAndValueMessage))]
    public class TavMeasurementSnapshot : TagAndValueMessage
    {
        private ReadOnlyCollection<MeasurementSnapshotArrayElement> m_measurementSnapshotArray;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavMeasurementSnapshot));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TavMeasurementSnapshot(identity, data);
        }
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        /// <param name="identity">
        /// Message Identity
        /// </param>
        ///
        /// <param name="data">
        /// Actual raw data for this message
        /// </param>
        ///
        protected TavMeasurementSnapshot(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Contains one array element for each cell.
        /// </summary>
        public ReadOnlyCollection<MeasurementSnapshotArrayElement> MeasurementSnapshotArray
        {
            get
            {
                if (m_measurementSnapshotArray == null)
                {
                    m_measurementSnapshotArray = new ReadOnlyCollection<MeasurementSnapshotArrayElement>(new List<MeasurementSnapshotArrayElement>());
                }
                return m_measurementSnapshotArray;
            }
            internal set { m_measurementSnapshotArray = value; }
        }
        /// <summary>
        /// Decode this message, bit by bit.
        /// </summary>
        /// 
        /// <param name="frame">
        /// This is the parent frame that contains this message in its data.
        /// </param>
        ///
        /// <param name="cursor">
        /// The cursor is the head for this message, it is an input variable that points to the first bit that the decoder should decode.
        /// </param>
        ///
        /// <param name="context">
        /// The decoder context is a reference to the decoder and its corresponding messages. If you need to find other messages that this message depends on, use the context.
        /// </param>
        ///
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<MeasurementSnapshotArrayElement> listMeasurementSnapshotArrayElement = new List<MeasurementSnapshotArrayElement >();
            while (cursor.BitsLeft >= 256)
            {
                MeasurementSnapshotArrayElement item = new MeasurementSnapshotArrayElement();
                listMeasurementSnapshotArrayElement.Add(item);
                item.Decode(frame, cursor, context );
            }
            MeasurementSnapshotArray = new ReadOnlyCollection<MeasurementSnapshotArrayElement>(listMeasurementSnapshotArrayElement);
        }

        /// <summary>
        /// Contains measurement snapshot per cell
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class MeasurementSnapshotArrayElement
        {
            private UInt16 m_cellId;
            private UInt16 m_earfcn;
            private Int32 m_rsrp_Rx0Tx0;
            private Int32 m_rsrp_Rx0Tx1;
            private Int32 m_rsrp_Rx1Tx0;
            private Int32 m_rsrp_Rx1Tx1;
            private Int32 m_rsrq;
            private Int32 m_rssi_Rx0;
            private Int32 m_rssi_Rx1;

            /// <summary>
            /// Cell in focus.
            /// </summary>
            public UInt16 CellId
            {
                get { return m_cellId; }
                internal set { m_cellId = value; }
            }
            /// <summary>
            /// EARFCN of cell.
            /// </summary>
            public UInt16 EARFCN
            {
                get { return m_earfcn; }
                internal set { m_earfcn = value; }
            }
            /// <summary>
            /// RSRP Rx0Tx0 value, in dBm.
            /// </summary>
            public Int32 RSRP_Rx0Tx0
            {
                get { return m_rsrp_Rx0Tx0; }
                internal set { m_rsrp_Rx0Tx0 = value; }
            }
            /// <summary>
            /// RSRP Rx0Tx1 value, in dBm.
            /// </summary>
            public Int32 RSRP_Rx0Tx1
            {
                get { return m_rsrp_Rx0Tx1; }
                internal set { m_rsrp_Rx0Tx1 = value; }
            }
            /// <summary>
            /// RSRP Rx1Tx0 value, in dBm.
            /// </summary>
            public Int32 RSRP_Rx1Tx0
            {
                get { return m_rsrp_Rx1Tx0; }
                internal set { m_rsrp_Rx1Tx0 = value; }
            }
            /// <summary>
            /// RSRP Rx1Tx1 value, in dBm.
            /// </summary>
            public Int32 RSRP_Rx1Tx1
            {
                get { return m_rsrp_Rx1Tx1; }
                internal set { m_rsrp_Rx1Tx1 = value; }
            }
            /// <summary>
            /// RSRQ, in dB.
            /// </summary>
            public Int32 RSRQ
            {
                get { return m_rsrq; }
                internal set { m_rsrq = value; }
            }
            /// <summary>
            /// RSSI value for RX0, in dBm.
            /// </summary>
            public Int32 RSSI_Rx0
            {
                get { return m_rssi_Rx0; }
                internal set { m_rssi_Rx0 = value; }
            }
            /// <summary>
            /// RSSI value for RX1, in dBm.
            /// </summary>
            public Int32 RSSI_Rx1
            {
                get { return m_rssi_Rx1; }
                internal set { m_rssi_Rx1 = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                EARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RSRP_Rx0Tx0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                RSRP_Rx0Tx1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                RSRP_Rx1Tx0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                RSRP_Rx1Tx1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                RSRQ = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                RSSI_Rx0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                RSSI_Rx1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
