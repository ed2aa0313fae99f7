using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [Serializable]
    [Message(MessageIdentity.UndecodedDTMDualModeFrame)]
    [ParentMessage(new ushort[] { 0xFFFF, 0 }, typeof(PelrebexDtmDmFrame)), DisplayName("Undecoded DTM Dual Mode Frame"), MessagePath("Debug;Pelrebex")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexUndecodedDtmDmFrame : PelrebexDtmDmFrame
    {
        #region MessagePrototypes

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return PelrebexUndecodedDtmDmFrame.InternalCreateMessage(manager, data, typeof(PelrebexUndecodedDtmDmFrame));
        }
        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexUndecodedDtmDmFrame(identity, data);
        }
        /// <summary>
        /// Constuctor
        /// </summary>
        protected PelrebexUndecodedDtmDmFrame(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            return;
        }
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        #endregion
        /// <summary>
        /// Decode the message.
        /// </summary>
        /// <remarks>
        /// This function will perform the actual decoding of the message and
        /// populate the properties based upon the decoded values.
        /// </remarks>
        /// <param name="frame">
        /// The <see cref="DataFrame">DataFrame</see> containing the message.
        /// </param>
        /// <param name="cursor">
        /// The <see cref="Cursor">Cursor</see> into the <paramref name="frame"/>
        /// containing the message.
        /// </param>
        /// <param name="context">
        /// The <see cref="DecoderContext">DecoderContext</see> to use for decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [Message(MessageIdentity.ActiveSetUpdateInd)]
    [ParentMessage(new ushort[] { 9, 21 }, typeof(PelrebexDtmDmFrame))]
    [DisplayName("Active Set Update Indication")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexActiveSetUpdateInd : PelrebexDtmDmFrame
    {
        #region Fields
        private byte m_NumActiveSetCells = 0;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeT_DL_PSC> m_pScArray = null;
        #endregion
        #region MessagePrototypes

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return PelrebexActiveSetUpdateInd.InternalCreateMessage(manager, data, typeof(PelrebexActiveSetUpdateInd));
        }
        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexActiveSetUpdateInd(identity, data);
        }
        /// <summary>
        /// Constuctor
        /// </summary>
        protected PelrebexActiveSetUpdateInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            return;
        }
        public byte NumActiveSetCells
        {
            get
            {
                return m_NumActiveSetCells;
            }
            internal set
            {
                m_NumActiveSetCells = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeT_DL_PSC> PScArray
        {
            get
            {
                if (m_pScArray == null)
                {
                    m_pScArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeT_DL_PSC>(new List<IeT_DL_PSC>());
                }
                return m_pScArray;
            }
            internal set
            {
                m_pScArray = value;
            }
        }
        #endregion
        /// <summary>
        /// Decode the message.
        /// </summary>
        /// <remarks>
        /// This function will perform the actual decoding of the message and
        /// populate the properties based upon the decoded values.
        /// </remarks>
        /// <param name="frame">
        /// The <see cref="DataFrame">DataFrame</see> containing the message.
        /// </param>
        /// <param name="cursor">
        /// The <see cref="Cursor">Cursor</see> into the <paramref name="frame"/>
        /// containing the message.
        /// </param>
        /// <param name="context">
        /// The <see cref="DecoderContext">DecoderContext</see> to use for decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumActiveSetCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // NumActiveSetCells (8 bits), always as big-endian
            cursor.Move(8);

            cursor.PushBitLimit(96);
            try
            {
                //  Initialize the list to the expected number of elements with a maximum preallocation size
                const int sizeLimit = 256;
                int size = NumActiveSetCells <= sizeLimit ? NumActiveSetCells : sizeLimit;
                List<IeT_DL_PSC> myPScArray = new List<IeT_DL_PSC>(size);
                for (int i = 0; i < sizeLimit && i < NumActiveSetCells; ++i)
                {
                    IeT_DL_PSC myPSc = new IeT_DL_PSC();
                    myPSc.Decode(frame, cursor, context);
                    myPScArray.Add(myPSc);
                }
                PScArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeT_DL_PSC>(myPScArray);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    [Serializable]
    [Message(MessageIdentity.MphServCellRxLevInd)]
    [ParentMessage(new ushort[] { 19, 77 }, typeof(PelrebexDtmDmFrame))]
    [DisplayName("MPH Serving Cell RxLev Indication")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexMphServingCellRxlevInd : PelrebexDtmDmFrame
    {
        #region Fields
        private IeT_CELL_MEAS m_CellMeas = null;
        #endregion
        #region MessagePrototypes

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return PelrebexMphServingCellRxlevInd.InternalCreateMessage(manager, data, typeof(PelrebexMphServingCellRxlevInd));
        }
        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexMphServingCellRxlevInd(identity, data);
        }
        /// <summary>
        /// Constuctor
        /// </summary>
        protected PelrebexMphServingCellRxlevInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            return;
        }
        public IeT_CELL_MEAS cellMeas
        {
            get
            {
                return m_CellMeas;
            }
            internal set
            {
                m_CellMeas = value;
            }
        }
        #endregion
        /// <summary>
        /// Decode the message.
        /// </summary>
        /// <remarks>
        /// This function will perform the actual decoding of the message and
        /// populate the properties based upon the decoded values.
        /// </remarks>
        /// <param name="frame">
        /// The <see cref="DataFrame">DataFrame</see> containing the message.
        /// </param>
        /// <param name="cursor">
        /// The <see cref="Cursor">Cursor</see> into the <paramref name="frame"/>
        /// containing the message.
        /// </param>
        /// <param name="context">
        /// The <see cref="DecoderContext">DecoderContext</see> to use for decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeT_CELL_MEAS myCellMeas = new IeT_CELL_MEAS();
            myCellMeas.Decode(frame, cursor, context);
            cellMeas = myCellMeas;

        }
    }

    [Serializable]
    [Message(MessageIdentity.UrlcUlAckModeTrace)]
    [ParentMessage(new ushort[] { 239, 8 }, typeof(PelrebexDtmDmFrame))]
    [DisplayName("UMTS RLC UL AM History")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexUrlcUlAckModeTrace : PelrebexDtmDmFrame
    {
        #region Fields
        private UInt16 m_rbId = 0;
        private UInt32 m_txPduCount = 0;
        private UInt32 m_reTxPduCount = 0;
        private UInt32 m_nackReTxPduCount = 0;
        private UInt32 m_ctrPduCount = 0;
        private UInt32 m_pollCount = 0;
        private UInt32 m_txOmittedWindowStalledCount = 0;
        private UInt32 m_txOmittedSuspendedCount = 0;
        private UInt32 m_inputThroughputKbps = 0;
        private UInt32 m_outputThroughputKbps = 0;
        private UInt32 m_txNewDataByteCount = 0;
        #endregion
        #region MessagePrototypes

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return PelrebexUrlcUlAckModeTrace.InternalCreateMessage(manager, data, typeof(PelrebexUrlcUlAckModeTrace));
        }
        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexUrlcUlAckModeTrace(identity, data);
        }
        /// <summary>
        /// Constuctor
        /// </summary>
        protected PelrebexUrlcUlAckModeTrace(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            return;
        }
        public UInt16 rbId
        {
            get
            {
                return m_rbId;
            }
            internal set
            {
                m_rbId = value;
            }
        }
        public UInt32 txPduCount
        {
            get
            {
                return m_txPduCount;
            }
            internal set
            {
                m_txPduCount = value;
            }
        }
        public UInt32 reTxPduCount
        {
            get
            {
                return m_reTxPduCount;
            }
            internal set
            {
                m_reTxPduCount = value;
            }
        }
        public UInt32 nackReTxPduCount
        {
            get
            {
                return m_nackReTxPduCount;
            }
            internal set
            {
                m_nackReTxPduCount = value;
            }
        }
        public UInt32 ctrPduCount
        {
            get
            {
                return m_ctrPduCount;
            }
            internal set
            {
                m_ctrPduCount = value;
            }
        }
        public UInt32 pollCount
        {
            get
            {
                return m_pollCount;
            }
            internal set
            {
                m_pollCount = value;
            }
        }
        public UInt32 txOmittedWindowStalledCount
        {
            get
            {
                return m_txOmittedWindowStalledCount;
            }
            internal set
            {
                m_txOmittedWindowStalledCount = value;
            }
        }
        public UInt32 txOmittedSuspendedCount
        {
            get
            {
                return m_txOmittedSuspendedCount;
            }
            internal set
            {
                m_txOmittedSuspendedCount = value;
            }
        }
        public UInt32 inputThroughputKbps
        {
            get
            {
                return m_inputThroughputKbps;
            }
            internal set
            {
                m_inputThroughputKbps = value;
            }
        }
        public UInt32 outputThroughputKbps
        {
            get
            {
                return m_outputThroughputKbps;
            }
            internal set
            {
                m_outputThroughputKbps = value;
            }
        }
        public UInt32 txNewDataByteCount
        {
            get
            {
                return m_txNewDataByteCount;
            }
            internal set
            {
                m_txNewDataByteCount = value;
            }
        }
        #endregion
        /// <summary>
        /// Decode the message.
        /// </summary>
        /// <remarks>
        /// This function will perform the actual decoding of the message and
        /// populate the properties based upon the decoded values.
        /// </remarks>
        /// <param name="frame">
        /// The <see cref="DataFrame">DataFrame</see> containing the message.
        /// </param>
        /// <param name="cursor">
        /// The <see cref="Cursor">Cursor</see> into the <paramref name="frame"/>
        /// containing the message.
        /// </param>
        /// <param name="context">
        /// The <see cref="DecoderContext">DecoderContext</see> to use for decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // rbId (16 bits)
            this.rbId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);

            // txPduCount (32 bits)
            this.txPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // reTxPduCount (32 bits)
            this.reTxPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // nackReTxPduCount (32 bits)
            this.nackReTxPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // ctrPduCount (32 bits)
            this.ctrPduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // pollCount (32 bits)
            this.pollCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // txOmittedWindowStalledCount (32 bits)
            this.txOmittedWindowStalledCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // txOmittedSuspendedCount (32 bits)
            this.txOmittedSuspendedCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // inputThroughputKbps (32 bits)
            this.inputThroughputKbps = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // outputThroughputKbps (32 bits)
            this.outputThroughputKbps = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(32);

            // txNewDataByteCount (32 bits)
            this.txNewDataByteCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    [Serializable]
    [Message(MessageIdentity.UrlcDlTransModeTrace)]
    [ParentMessage(new ushort[] { 239, 13 }, typeof(PelrebexDtmDmFrame))]
    [DisplayName("UMTS RLC DL TM History")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexUrlcDlTransModeTrace : PelrebexDtmDmFrame
    {
        #region MessagePrototypes

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return PelrebexUrlcDlTransModeTrace.InternalCreateMessage(manager, data, typeof(PelrebexUrlcDlTransModeTrace));
        }
        /// <summary>
        /// CreateMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexUrlcDlTransModeTrace(identity, data);
        }
        /// <summary>
        /// Constuctor
        /// </summary>
        protected PelrebexUrlcDlTransModeTrace(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            return;
        }
        #endregion
        /// <summary>
        /// Decode the message.
        /// </summary>
        /// <remarks>
        /// This function will perform the actual decoding of the message and
        /// populate the properties based upon the decoded values.
        /// </remarks>
        /// <param name="frame">
        /// The <see cref="DataFrame">DataFrame</see> containing the message.
        /// </param>
        /// <param name="cursor">
        /// The <see cref="Cursor">Cursor</see> into the <paramref name="frame"/>
        /// containing the message.
        /// </param>
        /// <param name="context">
        /// The <see cref="DecoderContext">DecoderContext</see> to use for decoding.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
} // end namespace
