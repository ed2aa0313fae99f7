using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// PredefinedConfigIdentity
    /// </summary>
    /// <remarks>
    /// PredefinedConfigIdentity ::= INTEGER (0..15)
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePredefinedConfigIdentity 
    {
        public Byte PredefinedConfigIdentity { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          PredefinedConfigIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    };
};
