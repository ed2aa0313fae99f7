using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_RxlevMin_Offset
    {
        // Constructors
        public IeQ_RxlevMin_Offset()
        {
        }
        
        // Fields
        public byte Q_RxlevMin_Offset { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Q_RxlevMin_Offset = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        }
    }
}
