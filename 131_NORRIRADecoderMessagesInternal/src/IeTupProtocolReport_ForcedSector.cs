/*
 * Decodes a five-byte element: two big-endian 16-bit values followed by one byte, all read in
 * sequence from one cursor into Uarfcn, Sc and Lock.
 */
namespace NORRIRA.Decoder.Messages.Internal {
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.SharedUtility;

[global::System.Serializable]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTupProtocolReport_ForcedSector {

    private ushort m_uarfcn;
    public ushort Uarfcn {
        get {
            return m_uarfcn;
        }
        internal set {
            m_uarfcn = value;
        }
    }

    private ushort m_sc;
    public ushort Sc {
        get {
            return m_sc;
        }
        internal set {
            m_sc = value;
        }
    }

    private byte m_lock;
    public byte Lock {
        get {
            return m_lock;
        }
        internal set {
            m_lock = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        // Field order follows the wire layout and must not change, because each read starts where
        // the last one ended; bytes 00 0A 01 2C 01 decode as Uarfcn 10, Sc 300, Lock 1.
        Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        Sc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        Lock = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

} // NORRIRA.Decoder.Messages.Internal
