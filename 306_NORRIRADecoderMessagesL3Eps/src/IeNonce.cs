#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNonce
    {
        
        private uint bk;

        /// <summary>
        /// NonceValue Value
        /// </summary>
        public uint NonceValue
        {
            get
            {
                return this.bk;
            }
            internal set
            {
                this.bk = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // NonceValue
            NonceValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}

#pragma warning restore 1591
