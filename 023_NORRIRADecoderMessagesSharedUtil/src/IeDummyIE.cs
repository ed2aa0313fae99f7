using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// This IE can be used to decode a single dummy IE when an IE can be ignored (e.g
    /// where the decoding requirement is for forwards compatible decoding of messages)
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]    
    public class IeDummyIE
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
}
