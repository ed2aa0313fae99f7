namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommStatusContents
    {
        private uint m_esn;
        public uint ESN
        {
            get {
                return m_esn;
            }
            internal set {
                m_esn = value;
            }
        }

        private ushort m_rfMode;
        public ushort RF_MODE
        {
            get {
                return m_rfMode;
            }
            internal set {
                m_rfMode = value;
            }
        }

        private uint m_min1Analog;
        public uint MIN1_Analog
        {
            get {
                return m_min1Analog;
            }
            internal set {
                m_min1Analog = value;
            }
        }

        private uint m_min1Cdma;
        public uint MIN1_CDMA
        {
            get {
                return m_min1Cdma;
            }
            internal set {
                m_min1Cdma = value;
            }
        }

        private ushort m_min2Analog;
        public ushort MIN2_Analog
        {
            get {
                return m_min2Analog;
            }
            internal set {
                m_min2Analog = value;
            }
        }

        private ushort m_min2Cdma;
        public ushort MIN2_CDMA
        {
            get {
                return m_min2Cdma;
            }
            internal set {
                m_min2Cdma = value;
            }
        }

        private ushort m_cdmaRxState;
        public ushort CDMA_RX_STATE
        {
            get {
                return m_cdmaRxState;
            }
            internal set {
                m_cdmaRxState = value;
            }
        }

        private byte m_cdmaGoodFrames;
        public byte CDMA_GOOD_FRAMES
        {
            get {
                return m_cdmaGoodFrames;
            }
            internal set {
                m_cdmaGoodFrames = value;
            }
        }

        private ushort m_analogCorrectedFrames;
        public ushort ANALOG_CORRECTED_FRAMES
        {
            get {
                return m_analogCorrectedFrames;
            }
            internal set {
                m_analogCorrectedFrames = value;
            }
        }

        private ushort m_analogBadFrames;
        public ushort ANALOG_BAD_FRAMES
        {
            get {
                return m_analogBadFrames;
            }
            internal set {
                m_analogBadFrames = value;
            }
        }

        private ushort m_analogWordSyncs;
        public ushort ANALOG_WORD_SYNCS
        {
            get {
                return m_analogWordSyncs;
            }
            internal set {
                m_analogWordSyncs = value;
            }
        }

        private ushort m_entryReason;
        public ushort ENTRY_REASON
        {
            get {
                return m_entryReason;
            }
            internal set {
                m_entryReason = value;
            }
        }

        private ushort m_currentChan;
        public ushort CURRENT_CHAN
        {
            get {
                return m_currentChan;
            }
            internal set {
                m_currentChan = value;
            }
        }

        private byte m_cdmaCodeChan;
        public byte CDMA_CODE_CHAN
        {
            get {
                return m_cdmaCodeChan;
            }
            internal set {
                m_cdmaCodeChan = value;
            }
        }

        private ushort m_pilotBase;
        public ushort PILOT_BASE
        {
            get {
                return m_pilotBase;
            }
            internal set {
                m_pilotBase = value;
            }
        }

        private ushort m_sid;
        public ushort SID
        {
            get {
                return m_sid;
            }
            internal set {
                m_sid = value;
            }
        }

        private ushort m_nid;
        public ushort NID
        {
            get {
                return m_nid;
            }
            internal set {
                m_nid = value;
            }
        }

        private ushort m_locaid;
        public ushort LOCAID
        {
            get {
                return m_locaid;
            }
            internal set {
                m_locaid = value;
            }
        }

        private ushort m_rssi;
        public ushort RSSI
        {
            get {
                return m_rssi;
            }
            internal set {
                m_rssi = value;
            }
        }

        private byte m_power;
        public byte POWER
        {
            get {
                return m_power;
            }
            internal set {
                m_power = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(24);
            ESN = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RF_MODE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MIN1_Analog = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            MIN1_CDMA = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            MIN2_Analog = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MIN2_CDMA = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(8);
            CDMA_RX_STATE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CDMA_GOOD_FRAMES = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ANALOG_CORRECTED_FRAMES = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ANALOG_BAD_FRAMES = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ANALOG_WORD_SYNCS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ENTRY_REASON = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CURRENT_CHAN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CDMA_CODE_CHAN = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            PILOT_BASE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            LOCAID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RSSI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            POWER = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }

        public IeQualcommStatusContents()
        {
        }
    }
}
