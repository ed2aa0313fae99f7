namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMacParameter
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMacParameter.MacRadioInfoElement> m_macRadioInfo;
        
        private byte fn;
        
        #region Properties
        public byte NumberOfRb
        {
            get
            {
                return this.fn;
            }
            internal set
            {
                this.fn = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMacParameter.MacRadioInfoElement> MacRadioInfo
        {
            get
            {
                if (this.m_macRadioInfo == null)
                {
                    this.m_macRadioInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacParameter.MacRadioInfoElement>(new List<IeMacParameter.MacRadioInfoElement>());
                }
                return this.m_macRadioInfo;
            }
            internal set
            {
                this.m_macRadioInfo = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumberOfRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            int i2;
            if (this.NumberOfRb > 256)
            {
                i2 = 256;
            }
            else
            {
                i2 = this.NumberOfRb;
            }

            List<IeMacParameter.MacRadioInfoElement> item = new List<IeMacParameter.MacRadioInfoElement>(i2);

            for (int loopIndex = 0; loopIndex < 256 && loopIndex < this.NumberOfRb; loopIndex++)
            {
                IeMacParameter.MacRadioInfoElement item0 = new IeMacParameter.MacRadioInfoElement();
                item0.Decode(frame, cursor, context);
                item.Add(item0);
            }

            this.MacRadioInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacParameter.MacRadioInfoElement>(item);
        }
        
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class MacRadioInfoElement
        {            
            private byte fo;
            
            private uint fp;
            
            private uint fq;

            private ushort fr;

            #region Properties
            public byte RbId
            {
                get
                {
                    return this.fo;
                }
                internal set
                {
                    this.fo = value;
                }
            }                        

            public uint BO
            {
                get
                {
                    return this.fp;
                }
                internal set
                {
                    this.fp = value;
                }
            }
            
            public uint BOAverage
            {
                get
                {
                    return this.fq;
                }
                internal set
                {
                    this.fq = value;
                }
            }
            
            public ushort BOVariance
            {
                get
                {
                    return this.fr;
                }
                internal set
                {
                    this.fr = value;
                }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                BO = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                BOAverage = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                BOVariance = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }

            public MacRadioInfoElement()
            {
            }
        }
    }
}
