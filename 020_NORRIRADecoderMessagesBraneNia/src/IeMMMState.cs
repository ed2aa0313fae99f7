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
    public class IeMMMState
    {
        
        private byte _IeiLength;
        
        private byte _state;
        
        public byte IeiLength
        {
            get
            {
                return this._IeiLength;
            }
            internal set
            {
                this._IeiLength = value;
            }
        }
        
        public byte state
        {
            get
            {
                return this._state;
            }
            internal set
            {
                this._state = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.IeiLength = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.IeiLength * 8));
            try
            {
                this.state = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
