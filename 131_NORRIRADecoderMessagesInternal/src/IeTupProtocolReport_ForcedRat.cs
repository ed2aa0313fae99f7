/*
 * Decodes a one-byte element into Rat, reading from the frame data at the cursor's current
 * position; nothing is checked, so any value from 0 to 255 is stored as read.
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
public class IeTupProtocolReport_ForcedRat {

    private byte m_rat;
    public byte Rat {
        get {
            return m_rat;
        }
        internal set {
            m_rat = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        Rat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

} // NORRIRA.Decoder.Messages.Internal
