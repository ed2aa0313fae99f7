using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This is the C# class for the IE IeNB01
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNB01
    {
        public byte NB01 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                NB01 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
        }
    }
}
