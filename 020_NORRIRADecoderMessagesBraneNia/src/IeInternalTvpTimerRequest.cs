namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeInternalTvpTimerRequest

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInternalTvpTimerRequest
    {
        private ushort m_testCodeNumber;
        
        private ushort m_dataLen;
        
        private ushort m_arguments;
            
        private uint m_dataByteSize;
        
        private byte m_dataIDType;

        private ushort m_noOfDataElems;
        
        private ushort m_timerId;
        
        private IeTvpContentArray m_contents;
        
        #region Properties
        
        public ushort testCodeNumber
        {
            get
            {
                return this.m_testCodeNumber;
            }
            internal set
            {
                this.m_testCodeNumber = value;
            }
        }

        public ushort dataLen
        {
            get
            {
                return this.m_dataLen;
            }
            internal set
            {
                this.m_dataLen = value;
            }
        }

        public ushort arguments
        {
            get
            {
                return this.m_arguments;
            }
            internal set
            {
                this.m_arguments = value;
            }
        }

        public uint dataByteSize
        {
            get
            {
                return this.m_dataByteSize;
            }
            internal set
            {
                this.m_dataByteSize = value;
            }
        }

        public byte dataIDType
        {
            get
            {
                return this.m_dataIDType;
            }
            internal set
            {
                this.m_dataIDType = value;
            }
        }
        
        public ushort noOfDataElems
        {
            get
            {
                return this.m_noOfDataElems;
            }
            internal set
            {
                this.m_noOfDataElems = value;
            }
        }
        
        public ushort timerId
        {
            get
            {
                return this.m_timerId;
            }
            internal set
            {
                this.m_timerId = value;
            }
        }
        
        public IeTvpContentArray Contents
        {
            get
            {
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.testCodeNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.dataLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.arguments = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.dataByteSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            this.dataIDType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            
            this.noOfDataElems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            this.timerId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            IeTvpContentArray iel = new IeTvpContentArray();
            iel.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
            this.Contents = iel;
        }

        #endregion
    }

    #endregion
}
