namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeProbeDecoderBinArray
    {
        
        private IeTvpLength1_3 m_ieiLength;
        
        private IeDummyIE m_optionalempty;
        
        private ReadOnlyCollection<byte> m_optionalarr;
        
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
        }
        
        public IeDummyIE Optionalempty
        {
            get
            {
                return this.m_optionalempty;
            }
            internal set
            {
                this.m_optionalempty = value;
            }
        }
        
        public ReadOnlyCollection<byte> Optionalarr
        {
            get
            {
                return this.m_optionalarr;
            }
            internal set
            {
                this.m_optionalarr = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            this.IeiLength = lengthIe;
            cursor.PushBitLimit((this.IeiLength.Length * 8));
            try
            {
                if ((this.IeiLength.Length == 0))
                {
                    IeDummyIE emptyIe = new IeDummyIE();
                    emptyIe.Decode(frame, cursor, context);
                    this.Optionalempty = emptyIe;
                    return;
                }
                else
                {
                    System.Collections.Generic.List<byte> arrayBytes;
                    arrayBytes = new System.Collections.Generic.List<byte>(500);
                    int i = 0;
                    while (((i < 500) 
                                && (7 < cursor.BitsLeft)))
                    {
                        arrayBytes.Add(frame.Data.ToByteBigEndian(cursor));
                        i = (i + 1);
                    }
                    this.Optionalarr = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(arrayBytes);
                    return;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
