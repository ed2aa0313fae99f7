namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_Hs
    {
        private int fm;

        #region Properties
        public int Hs
        {
            get
            {
                return this.fm;
            }
            internal set
            {
                this.fm = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {            
            this.Hs = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
        }
        
        public IeScell_Hs()
        {
        }
    }
}
