/*
 * Represents an element that carries no fields.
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
public class IeTupProtocolReport_KPI_EndReport {

    /// <summary>
    /// Decode reads nothing, so the cursor stays where it was and the next element in the frame
    /// starts at the same position.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    }
}

} // NORRIRA.Decoder.Messages.Internal
