using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// DefaultConfigIdentity-r6
    /// </summary>
    /// <remarks>
    /// DefaultConfigIdentity-r6 ::= INTEGER (0..31)
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDefaultConfigIdentity_r6 
    {
        public Byte DefaultConfigIdentity_r6 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          DefaultConfigIdentity_r6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    };
};
