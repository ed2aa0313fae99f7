namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRoutingAreaCode
    {
        
        private byte _rac;
        
        public byte rac
        {
            get
            {
                return this._rac;
            }
            internal set
            {
                this._rac = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.rac = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
