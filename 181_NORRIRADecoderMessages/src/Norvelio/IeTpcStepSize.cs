namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTpcStepSize
    {
        
        private byte fs;
        
        #region Properties
        public byte TpcStepSize
        {
            get
            {
                return this.fs;
            }
            internal set
            {
                this.fs = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TpcStepSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        public IeTpcStepSize()
        {
        }
    }
}
