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
    public class IeInterRATHandoverInfo_v6e0ext_IEs
    {
        // Constructors
        public IeInterRATHandoverInfo_v6e0ext_IEs()
        {
        }
        
        // Fields
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalsupportForFDPCH { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE OptionalsupportForFDPCH = new IeDummyIE();
                OptionalsupportForFDPCH.Decode(frame, cursor, context);
                this.OptionalsupportForFDPCH = OptionalsupportForFDPCH;
            }
        }
    }
}
