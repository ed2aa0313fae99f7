namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHsupaEpuchTxPower
    {
        
        private byte fl;
        
        #region Properties
        public byte RawHsupaEpuchTxPower
        {
            get
            {
                return this.fl;
            }
            internal set
            {
                this.fl = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RawHsupaEpuchTxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.Move(24);
        }
        
        public int HsupaEpuchTxPower
        {
            get
            {
                if (this.RawHsupaEpuchTxPower == 255)
                {
                    return int.MaxValue;
                }
                else
                {
                    return (this.RawHsupaEpuchTxPower - 71);
                }
            }
        }
        
        public IeHsupaEpuchTxPower()
        {
        }
    }
}
