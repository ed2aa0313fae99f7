#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeIBlockList
    {
        
        private global::System.Collections.ObjectModel.ReadOnlyCollection<IBlocksElement> m_iBlocks;
        
        private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength m_ieLength;
        
        public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength IeLength
        {
            get
            {
                return this.m_ieLength;
            }
            internal set
            {
                this.m_ieLength = value;
            }
        }
        
        public global::System.Collections.ObjectModel.ReadOnlyCollection<IBlocksElement> IBlocks
        {
            get
            {
                if ((this.m_iBlocks == null))
                {
                    this.m_iBlocks = new ReadOnlyCollection<IBlocksElement>(new List<IBlocksElement>());
                }
                return this.m_iBlocks;
            }
            internal set
            {
                this.m_iBlocks = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength ieLength = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            this.IeLength = ieLength;
            cursor.PushBitLimit((((int)(this.IeLength.Value) * 8)));
            try
            {
                global::System.Collections.Generic.List<IBlocksElement> iBlocks = new global::System.Collections.Generic.List<IBlocksElement>();
                while ((cursor.BitsLeft > 0))
                {
                    IBlocksElement iBlocksElement = new IBlocksElement();
                    iBlocksElement.Decode(frame, cursor, context);
                    iBlocks.Add(iBlocksElement);
                }
                this.IBlocks = new global::System.Collections.ObjectModel.ReadOnlyCollection<IBlocksElement>(iBlocks);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class IBlocksElement
        {
            
            private NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag m_tag;
            
            private NORRIRA.Decoder.Messages.Pctel.IeIBlock m_iBlock;
            
            public NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag Tag
            {
                get
                {
                    return this.m_tag;
                }
                internal set
                {
                    this.m_tag = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Pctel.IeIBlock IBlock
            {
                get
                {
                    return this.m_iBlock;
                }
                internal set
                {
                    this.m_iBlock = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag tag = new NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                this.Tag = tag;
                NORRIRA.Decoder.Messages.Pctel.IeIBlock iBlock = new NORRIRA.Decoder.Messages.Pctel.IeIBlock();
                iBlock.Decode(frame, cursor, context);
                this.IBlock = iBlock;
            }
        }
    }
}
#pragma warning restore 1591
