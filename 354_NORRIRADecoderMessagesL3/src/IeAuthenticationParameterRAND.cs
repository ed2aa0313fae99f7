#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAuthenticationParameterRAND
    {
        
        private ReadOnlyCollection<byte> m_randValues;
        
        public ReadOnlyCollection<byte> RandValues
        {
            get
            {
                if ((this.m_randValues == null))
                {
                    this.m_randValues = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_randValues;
            }
            internal set
            {
                this.m_randValues = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> tempRandValues = new List<byte>(16);
            for (int i = 0; i < 16; i = (i + 1))
            {
                tempRandValues.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.RandValues = new ReadOnlyCollection<byte>(tempRandValues);
        }
    }
}
