/*
 * Decodes a one-byte element into Activated.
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
public class IeTupProtocolReport_SetIdleQuality {

    private byte m_activated;
    public byte Activated {
        get {
            return m_activated;
        }
        internal set {
            m_activated = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        // The raw byte is kept rather than turned into a boolean, so values other than 0 and 1
        // stay visible to callers.
        Activated = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

} // NORRIRA.Decoder.Messages.Internal
