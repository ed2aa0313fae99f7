/*
 * Decodes a one-byte element holding only gprsAvailability.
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
public class IeTupProtocolReport_KPI_Report {

    private byte m_gprsAvailability;
    public byte gprsAvailability {
        get {
            return m_gprsAvailability;
        }
        internal set {
            m_gprsAvailability = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        // The byte is stored as read, with no range check; in the start-report element the same
        // field comes second, after a type byte, so the two layouts are not interchangeable.
        gprsAvailability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

} // NORRIRA.Decoder.Messages.Internal
