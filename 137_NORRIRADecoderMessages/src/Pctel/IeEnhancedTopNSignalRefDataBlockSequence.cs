namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEnhancedTopNSignalRefDataBlockSequence {
        
        private ReadOnlyCollection<DataBlocksElement> m_dataBlocks;
        private IeAsn1DerLength m_ieLength;
        
        public IeAsn1DerLength IeLength {
            get {
                return this.m_ieLength;
            }
            internal set {
                this.m_ieLength = value;
            }
        }
        
        public ReadOnlyCollection<DataBlocksElement> DataBlocks {
            get {
                if ((this.m_dataBlocks == null)) {
                    this.m_dataBlocks = new ReadOnlyCollection<DataBlocksElement>(new List<DataBlocksElement>());
                }
                return this.m_dataBlocks;
            }
            internal set {
                this.m_dataBlocks = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1DerLength lengthStruct = new IeAsn1DerLength();
            lengthStruct.Decode(frame, cursor, context);
            this.IeLength = lengthStruct;
            cursor.PushBitLimit((((int)(this.IeLength.Value)) 
                        * 8));
            try {
                List<DataBlocksElement> ieList = new List<DataBlocksElement>();
                while ((0 < cursor.BitsLeft)) {
                    DataBlocksElement tmp = new DataBlocksElement();
                    tmp.Decode(frame, cursor, context);
                    ieList.Add(tmp);
                }
                this.DataBlocks = new ReadOnlyCollection<DataBlocksElement>(ieList);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DataBlocksElement {
            
            private IeAsn1DerTag m_tag;
            private IeEnhancedTopNSignalRefDataBlock m_dataBlock;
            
            public IeAsn1DerTag Tag {
                get {
                    return this.m_tag;
                }
                internal set {
                    this.m_tag = value;
                }
            }
            
            public IeEnhancedTopNSignalRefDataBlock DataBlock {
                get {
                    return this.m_dataBlock;
                }
                internal set {
                    this.m_dataBlock = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1DerTag tagStruct = new IeAsn1DerTag();
                tagStruct.Decode(frame, cursor, context);
                this.Tag = tagStruct;
                IeEnhancedTopNSignalRefDataBlock localDataBlock = new IeEnhancedTopNSignalRefDataBlock();
                localDataBlock.Decode(frame, cursor, context);
                this.DataBlock = localDataBlock;
            }
        }
    }
}
