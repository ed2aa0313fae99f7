using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{

    /// <summary>
    /// Request for Comments (RFC) 793 - Transmission Control Protocol, Section 3.1 TCP Options.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCPOptEnd
    {

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
}
