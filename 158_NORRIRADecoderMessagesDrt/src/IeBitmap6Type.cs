namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBitmap6Type
    {
        
        public byte Bitmap6
        {
            get
            {
                return this.m_bitmap6;
            }
            internal set
            {
                this.m_bitmap6 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Bitmap6 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }


        byte m_bitmap6;


        public IeBitmap6Type()
        {
        }
    }
}
