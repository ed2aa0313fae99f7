/*
 * Decodes an element made of one unsigned byte, read big-endian from the frame data at the shared
 * cursor; the same cursor is passed on to the decoders of later fields, so this read must happen
 * at the matching point in the frame.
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
public class IePreferredUmaMode {

    private byte m_mode;
    public byte mode {
        get {
            return m_mode;
        }
        internal set {
            m_mode = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

} // NORRIRA.Decoder.Messages.Internal
