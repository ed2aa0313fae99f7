namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// Generic PLMN info element for W-DCS 3.3 - 3.7, W-DCS 4.0, W-DCS 5.0
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScanPilotInfo {
        private byte m_plmnValidity;

        private uint m_plmnIdentity;

        private ushort m_scr;

        private byte m_rscp;

        private byte m_ecno;

        public byte PlmnValidity {
            get {
                return m_plmnValidity;
            }
            internal set {
                m_plmnValidity = value;
            }
        }

        public uint PlmnIdentity {
            get {
                return m_plmnIdentity;
            }
            internal set {
                m_plmnIdentity = value;
            }
        }

        public ushort Scr {
            get {
                return m_scr;
            }
            internal set {
                m_scr = value;
            }
        }

        public byte Rscp {
            get {
                return m_rscp;
            }
            internal set {
                m_rscp = value;
            }
        }

        public byte Ecno {
            get {
                return m_ecno;
            }
            internal set {
                m_ecno = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            PlmnValidity = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PlmnIdentity = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            Scr = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Rscp = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Ecno = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
