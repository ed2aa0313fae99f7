using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(17157, typeof(QualcommWcdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommHsupaEulEdpchLogPacket)]
    [DisplayName("HSUPA E-DPCH Log Packet")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommHsupaEulEdpchLogPacket : QualcommWcdmaLogrecordMessage
    {
        #region Static members

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommHsupaEulEdpchLogPacket));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsupaEulEdpchLogPacket(identity, data);
        }

        #endregion

        #region Constructor(s)

        protected QualcommHsupaEulEdpchLogPacket(MessageIdentity identity, Frame data) : base(identity, data) { }

        #endregion

        #region Properties

        #region EUL_TTI

        private byte m_eulTti;

        public byte EUL_TTI
        {
            get { return m_eulTti; }
            internal set { m_eulTti = value; }
        }

        #endregion // EUL_TTI

        #region ETFCI_TABLE

        private byte m_etfciTable;

        public byte ETFCI_TABLE
        {
            get { return m_etfciTable; }
            internal set { m_etfciTable = value; }
        }

        #endregion // ETFCI_TABLE

        #region NUM_SAMPLES

        private byte m_numSamples;

        public byte NUM_SAMPLES
        {
            get { return m_numSamples; }
            internal set { m_numSamples = value; }
        }

        #endregion // NUM_SAMPLES

        #region NUM_FRAMES

        private byte m_numFrames;

        public byte NUM_FRAMES
        {
            get { return m_numFrames; }
            internal set { m_numFrames = value; }
        }

        #endregion // NUM_FRAMES

        #region START_FRAME_NUM

        private ushort m_startFrameNum;

        public ushort START_FRAME_NUM
        {
            get { return m_startFrameNum; }
            internal set { m_startFrameNum = value; }
        }

        #endregion // START_FRAME_NUM

        #region EDPHInfo

        private ReadOnlyCollection<EDPHInfoElement> m_eDPHInfo;

        public ReadOnlyCollection<EDPHInfoElement> EDPHInfo
        {
            get
            {
                if (m_eDPHInfo == null)
                {
                    m_eDPHInfo = new ReadOnlyCollection<EDPHInfoElement>(new List<EDPHInfoElement>());
                }
                return m_eDPHInfo;
            }
            internal set { m_eDPHInfo = value; }
        }

        #endregion // EDPHInfo

        #region frameInfo

        private IeEUL_FrameInfo m_frameInfo;

        public IeEUL_FrameInfo frameInfo
        {
            get { return m_frameInfo; }
            internal set { m_frameInfo = value; }
        }

        #endregion // frameInfo
        #endregion // Properties
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            EUL_TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ETFCI_TABLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(2);
            NUM_SAMPLES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            NUM_FRAMES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            uint w = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            Cursor fcursor = new Cursor<byte>(16, true);
            byte[] dt = new byte[2];
            dt[0] = (byte)((w >> 8) & 0xFF);
            dt[1] = (byte)(w & 0xFF);
            fcursor.Move(4);
            START_FRAME_NUM = (ushort)DataBitConverter.ToUInt32BigEndian(dt, fcursor, 12);
            List<EDPHInfoElement> qs;

            int Max = (NUM_SAMPLES > 64) ? 64 : NUM_SAMPLES;

            qs = new List<EDPHInfoElement>(Max);

            for (int i = 0; i < Max; i++)
            {
                EDPHInfoElement md = new EDPHInfoElement();
                md.Decode(frame, cursor, context);
                qs.Add(md);
            }
            EDPHInfo = new ReadOnlyCollection<EDPHInfoElement>(qs);

            IeEUL_FrameInfo rt = new IeEUL_FrameInfo();
            rt.Decode(frame, cursor, context, NUM_FRAMES);
            frameInfo = rt;
        }

        #region Nested element type EDPHInfoElement
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class EDPHInfoElement
        {
            #region Fields

            #region RETRAN_NUM

            private byte m_retranNum;

            public byte RETRAN_NUM
            {
                get { return m_retranNum; }
                internal set { m_retranNum = value; }
            }

            #endregion // RETRAN_NUM

            #region HBIT

            private byte m_hbit;

            public byte HBIT
            {
                get { return m_hbit; }
                internal set { m_hbit = value; }
            }

            #endregion // HBIT

            #region RSN

            private byte m_rsn;

            public byte RSN
            {
                get { return m_rsn; }
                internal set { m_rsn = value; }
            }

            #endregion // RSN

            #region DPCH_PRESENT

            private byte m_dpchPresent;

            public byte DPCH_PRESENT
            {
                get { return m_dpchPresent; }
                internal set { m_dpchPresent = value; }
            }

            #endregion // DPCH_PRESENT

            #region ERAM_IDX

            private byte m_eramIdx;

            public byte ERAM_IDX
            {
                get { return m_eramIdx; }
                internal set { m_eramIdx = value; }
            }

            #endregion // ERAM_IDX

            #region NUM_DTX

            private byte m_numDtx;

            public byte NUM_DTX
            {
                get { return m_numDtx; }
                internal set { m_numDtx = value; }
            }

            #endregion // NUM_DTX

            #region ETFCI

            private byte m_etfci;

            public byte ETFCI
            {
                get { return m_etfci; }
                internal set { m_etfci = value; }
            }

            #endregion // ETFCI

            #region SF_NUM_CODES

            private byte m_sfNumCodes;

            public byte SF_NUM_CODES
            {
                get { return m_sfNumCodes; }
                internal set { m_sfNumCodes = value; }
            }

            #endregion // SF_NUM_CODES

            #region BETA_ED_ON

            private byte m_betaEdOn;

            public byte BETA_ED_ON
            {
                get { return m_betaEdOn; }
                internal set { m_betaEdOn = value; }
            }

            #endregion // BETA_ED_ON

            #endregion // Fields

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(1);
                RETRAN_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                HBIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                RSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                DPCH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                ERAM_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                cursor.Move(1);
                NUM_DTX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                ETFCI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                SF_NUM_CODES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                cursor.Move(3);
                BETA_ED_ON = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(1);
            }
        }
        #endregion
    }

    [Serializable]
    [ParentMessage(16407, typeof(QualcommWcdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommListSearchVersion3)]
    [DisplayName("List Search Version 3")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommListSearchVersion3 : QualcommWcdmaLogrecordMessage
    {
        #region Static members

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommListSearchVersion3));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommListSearchVersion3(identity, data);
        }

        #endregion

        #region Constructor(s)

        protected QualcommListSearchVersion3(MessageIdentity identity, Frame data) : base(identity, data) { }

        #endregion

        #region Properties

        #region contents

        private IeQualcommListSearchContents m_contents;

        public IeQualcommListSearchContents contents
        {
            get { return m_contents; }
            internal set { m_contents = value; }
        }

        #endregion // contents
        #endregion // Properties
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQualcommListSearchContents rt = new IeQualcommListSearchContents();
            rt.Decode(frame, cursor, context, LogCode);
            contents = rt;
        }
    }

}
