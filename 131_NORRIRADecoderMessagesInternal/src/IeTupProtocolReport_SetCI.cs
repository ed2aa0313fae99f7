/*
 * Models an element with no payload: Decode consumes no bytes and leaves the cursor untouched for
 * whatever follows in the frame.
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
public class IeTupProtocolReport_SetCI {

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    }
}

} // NORRIRA.Decoder.Messages.Internal
