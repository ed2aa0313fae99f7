using System;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public class IeW
    {
public byte W
{
    get;
    internal set;
}

 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
W = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

        }

    }
}
