#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteAuthenticationResponseParameter
    {
        
        private ReadOnlyCollection<byte> m_resArray;
        
        private byte bn;

        /// <summary>
        /// Length of LTE Authentication Response Parameter contents
        /// </summary>
        public byte Length
        {
            get
            {
                return this.bn;
            }
            internal set
            {
                this.bn = value;
            }
        }
        
        /// <summary>
        /// RES value
        /// </summary>
        public ReadOnlyCollection<byte> ResArray
        {
            get
            {
                if ((this.m_resArray == null))
                {
                    this.m_resArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_resArray;
            }
            internal set
            {
                this.m_resArray = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try
            {
                // A Collection of ResArray
                uint count0 = 16;
                List<byte> resArray = new List<byte>(((int)(count0)));
                for (int iteration0 = 0; ((iteration0 < 16) 
                            && (7 < cursor.BitsLeft)); iteration0 = (iteration0 + 1))
                {
                    resArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                ResArray = new ReadOnlyCollection<byte>(resArray);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}

#pragma warning restore 1591
