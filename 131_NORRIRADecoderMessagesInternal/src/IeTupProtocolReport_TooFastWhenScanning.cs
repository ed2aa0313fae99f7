/*
 * Decodes a two-byte element holding a current and a maximum speed, each one unsigned byte, so
 * both range from 0 to 255.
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
public class IeTupProtocolReport_TooFastWhenScanning {

    private byte m_curSpeed_mph;
    public byte curSpeed_mph {
        get {
            return m_curSpeed_mph;
        }
        internal set {
            m_curSpeed_mph = value;
        }
    }

    private byte m_maxSpeed_mph;
    public byte maxSpeed_mph {
        get {
            return m_maxSpeed_mph;
        }
        internal set {
            m_maxSpeed_mph = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        // The current speed comes first on the wire, and swapping these reads would swap the
        // values; bytes 46 37 give curSpeed_mph 70 and maxSpeed_mph 55.
        curSpeed_mph = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        maxSpeed_mph = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

} // NORRIRA.Decoder.Messages.Internal
