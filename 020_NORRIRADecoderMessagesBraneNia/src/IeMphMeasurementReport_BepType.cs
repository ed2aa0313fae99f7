#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections.ObjectModel;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_BepType
    {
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
        
        public IeBEPType bepType
        {
            get
            {
                return this.m_bepType;
            }
            internal set
            {
                this.m_bepType = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> BEPValue
        {
            get
            {
                if ((this.m_bEPValue == null))
                {
                    this.m_bEPValue = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_bEPValue;
            }
            internal set
            {
                this.m_bEPValue = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieBepLength = new IeTvpLength1_3();
            ieBepLength.Decode(frame, cursor, context);
            this.IeiLength = ieBepLength;
            IeBEPType bepType = new IeBEPType();
            bepType.Decode(frame, cursor, context);
            this.bepType = bepType;
            cursor.PushBitLimit(((this.IeiLength.Length 
                                - 1) 
                            * 8));
            try
            {
                List<byte> ie = new List<byte>(8);
                int ieCounter;
                for (ieCounter = 0; ((ieCounter < 8) 
                            && (cursor.BitsLeft > 7)); ieCounter = (ieCounter + 1))
                {
                    ie.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.BEPValue = new ReadOnlyCollection<byte>(ie);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_bEPValue;
        
        private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_ieiLength;
        
        private NORRIRA.Decoder.Messages.BraneNia.IeBEPType m_bepType;
    }
}
