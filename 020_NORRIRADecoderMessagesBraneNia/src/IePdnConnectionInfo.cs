namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePdnConnectionInfo {
        private byte m_length;
        private byte m_pdnConnectionId;
        private byte m_aMBRValid;
        private byte m_nWInitiatedDedicatedBearerActivation;
        private byte m_bearerId;
        public byte Length {
            get {
                return this.m_length;
            }
            internal set {
                this.m_length = value;
            }
        }
        public byte PdnConnectionId {
            get {
                return this.m_pdnConnectionId;
            }
            internal set {
                this.m_pdnConnectionId = value;
            }
        }
        public byte AMBRValid {
            get {
                return this.m_aMBRValid;
            }
            internal set {
                this.m_aMBRValid = value;
            }
        }
        public byte NWInitiatedDedicatedBearerActivation {
            get {
                return this.m_nWInitiatedDedicatedBearerActivation;
            }
            internal set {
                this.m_nWInitiatedDedicatedBearerActivation = value;
            }
        }
        public byte BearerId {
            get {
                return this.m_bearerId;
            }
            internal set {
                this.m_bearerId = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.Length * 8));
            try {
                this.PdnConnectionId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.AMBRValid = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.NWInitiatedDedicatedBearerActivation = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.BearerId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
