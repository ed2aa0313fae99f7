#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLcsClientIdentity
    {
        
        private byte bo;
        
        private IeHexDump bp;

        /// <summary>
        /// Length of LCS client identity contents
        /// </summary>
        public byte Length
        {
            get
            {
                return this.bo;
            }
            internal set
            {
                this.bo = value;
            }
        }
        
        public IeHexDump LcsClientIdentityContents
        {
            get
            {
                return this.bp;
            }
            internal set
            {
                this.bp = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try
            {
                // LCSClientIdentity Contents
                IeHexDump lcsClientIdentityContents = new IeHexDump();
                lcsClientIdentityContents.Decode(frame, cursor, context);
                this.LcsClientIdentityContents = lcsClientIdentityContents;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}

#pragma warning restore 1591
