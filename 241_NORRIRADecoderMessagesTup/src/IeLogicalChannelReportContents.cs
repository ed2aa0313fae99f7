using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    //Information Element definition for LOGICAL_CHANNEL_REPORT_CONTENTS
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLogicalChannelReportContents
    {
        
        //Reference Type Elements
        private ReadOnlyCollection<ContentsElement> m_contents = null;
        
        // Access CONTENTS (Choice)
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if(m_contents == null)
                    m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var contents = new List<ContentsElement>(32);
            for (int i = 0; i < 32; i++)
            {
                if (cursor.BitsLeft <= 0)
                    break;

                var ContentsItem = new ContentsElement();
                ContentsItem.Decode(frame, cursor, context);
                contents.Add(ContentsItem);
            }
            this.Contents = new ReadOnlyCollection<ContentsElement>(contents);
        }
        #region ContentsElement Information Element
        /// <summary>
        /// Information Element ContentsElement corresponding to asn1 construct LOGICAL_CHANNEL_REPORT_CONTENTS-element
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            
            //Identifier Type Fields
            private byte m__reportType;
            
            //Reference Type Fields
            private TagTIME m__optionalTIME = null;
            private TagDATA m__optionalDATA = null;
            private TagUNKNOWN m__optionalUNKNOWN = null;
                
                 
            // Access reportType (Identifier)
            public byte reportType
            {
                get
                {
                    return m__reportType;
                }
                internal set
                {
                    m__reportType = value;
                }
            }
            
            // Access TIME (Reference)
            public TagTIME OptionalTIME
            {
                get
                {
                    return m__optionalTIME;
                }
                internal set
                {
                    m__optionalTIME = value;
                }
            }
            
            // Access DATA (Reference)
            public TagDATA OptionalDATA
            {
                get
                {
                    return m__optionalDATA;
                }
                internal set
                {
                    m__optionalDATA = value;
                }
            }
            
            // Access UNKNOWN (Reference)
            public TagUNKNOWN OptionalUNKNOWN
            {
                get
                {
                    return m__optionalUNKNOWN;
                }
                internal set
                {
                    m__optionalUNKNOWN = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                reportType = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
                switch(reportType)
                {
                    case 2://Identifier
                    {
                        var optionalTIME = new TagTIME();
                        optionalTIME.Decode(frame, cursor, context);
                        OptionalTIME = optionalTIME;
                        return;
                    }
                    case 3://Identifier
                    {
                        var optionalDATA = new TagDATA();
                        optionalDATA.Decode(frame, cursor, context);
                        OptionalDATA = optionalDATA;
                        return;
                    }
                    default ://Identifier
                    {
                        var optionalUNKNOWN = new TagUNKNOWN();
                        optionalUNKNOWN.Decode(frame, cursor, context);
                        OptionalUNKNOWN = optionalUNKNOWN;
                        return;
                    }
                }
            }
            #region TagTIME Reference Type Information Element
            /// <summary>
            /// Reference Type Information Element TagTIME corresponding to asn1 construct LCR-Time
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagTIME
            {
                
                //Sequence Type Fields
                private byte m__length;
                private IeTupWcdmaTimeDiff m__collectionTime = null;
                
                // Access length (Sequence)
                public byte length
                {
                    get
                    {
                        return m__length;
                    }
                    internal set
                    {
                        m__length = value;
                    }
                }
                
                // Access collectionTime (Reference)
                public IeTupWcdmaTimeDiff collectionTime
                {
                    get
                    {
                        return m__collectionTime;
                    }
                    internal set
                    {
                        m__collectionTime = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                { 
                    length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (length != 0x4)
                        context.AddRangeFaultWarning(Properties.Resources.ErrorAsn1Fault, length, Properties.Resources.NoRanges, cursor.BitPosition - 8, cursor.BitPosition - 1);
                       
                    var collectionTime = new IeTupWcdmaTimeDiff();
                    collectionTime.Decode(frame, cursor, context);
                    this.collectionTime= collectionTime;
                }//Decode
            }//TagTIME
            #endregion
            #region TagDATA Reference Type Information Element
            /// <summary>
            /// Reference Type Information Element TagDATA corresponding to asn1 construct LCR-Data
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDATA
            {
                
                //Sequence Type Fields
                private byte m__length;
                private TagFULL m__optionalFULL = null;
                
                // Access length (Sequence)
                public byte length
                {
                    get
                    {
                        return m__length;
                    }
                    internal set
                    {
                        m__length = value;
                    }
                }
                
                // Access FULL (Reference)
                public TagFULL OptionalFULL
                {
                    get
                    {
                        return m__optionalFULL;
                    }
                    internal set
                    {
                        m__optionalFULL = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                { 
                    length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    if (length > 0xa)
                        context.AddRangeFaultWarning(Properties.Resources.ErrorAsn1Fault, length, Properties.Resources.NoRanges, cursor.BitPosition - 8, cursor.BitPosition - 1);

                    if (length == 0)
                        return;

                    var optionalFULL = new TagFULL();
                    optionalFULL.Decode(frame, cursor, context, this.length);
                    this.OptionalFULL = optionalFULL;
                }//Decode
                #region TagFULL Reference Type Information Element
                /// <summary>
                /// Reference Type Information Element TagFULL corresponding to asn1 construct LCR-Data_Data
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagFULL
                {
                    
                    //Sequence Type Fields
                    private byte m__direction;
                    private byte m__radioBearerId;
                    private byte m__channelType;
                    private TagDL m__optionalDL = null;
                    private TagUL m__optionalUL = null;
                    
                    // Access direction (Sequence)
                    public byte direction
                    {
                        get
                        {
                            return m__direction;
                        }
                        internal set
                        {
                            m__direction = value;
                        }
                    }
                    
                    // Access radioBearerId (Sequence)
                    public byte radioBearerId
                    {
                        get
                        {
                            return m__radioBearerId;
                        }
                        internal set
                        {
                            m__radioBearerId = value;
                        }
                    }
                    
                    // Access channelType (Sequence)
                    public byte channelType
                    {
                        get
                        {
                            return m__channelType;
                        }
                        internal set
                        {
                            m__channelType = value;
                        }
                    }
                    
                    // Access DL (Reference)
                    public TagDL OptionalDL
                    {
                        get
                        {
                            return m__optionalDL;
                        }
                        internal set
                        {
                            m__optionalDL = value;
                        }
                    }
                    
                    // Access UL (Reference)
                    public TagUL OptionalUL
                    {
                        get
                        {
                            return m__optionalUL;
                        }
                        internal set
                        {
                            m__optionalUL = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
                    {
                        cursor.PushBitLimit(length*0x8);
                        try
                        {
                            direction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            radioBearerId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                            channelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                            if(direction == 0)
                            {
                                var optionalDL = new TagDL();
                                optionalDL.Decode(frame, cursor, context);
                                this.OptionalDL = optionalDL;
                            }
                            else
                            {
                                var optionalUL = new TagUL();
                                optionalUL.Decode(frame, cursor, context);
                                this.OptionalUL = optionalUL;
                            }
                        }finally{cursor.PopBitLimit();}
                   }//Decode     
                    #region TagDL Reference Type Information Element
                    /// <summary>
                    /// Reference Type Information Element TagDL corresponding to asn1 construct LogChReportDLOneChInfoItem
                    /// </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagDL
                    {
                        
                        //Sequence Type Fields
                        private ushort m__rx_crcErrors;
                        private ushort m__rx_blocks;
                        private uint m__rx_bits;
                        
                        // Access rx_crcErrors (Sequence)
                        public ushort rx_crcErrors
                        {
                            get
                            {
                                return m__rx_crcErrors;
                            }
                            internal set
                            {
                                m__rx_crcErrors = value;
                            }
                        }
                        
                        // Access rx_blocks (Sequence)
                        public ushort rx_blocks
                        {
                            get
                            {
                                return m__rx_blocks;
                            }
                            internal set
                            {
                                m__rx_blocks = value;
                            }
                        }
                        
                        // Access rx_bits (Sequence)
                        public uint rx_bits
                        {
                            get
                            {
                                return m__rx_bits;
                            }
                            internal set
                            {
                                m__rx_bits = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        { 
                            rx_crcErrors = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            rx_blocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            rx_bits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }//Decode
                    }//TagDL
                    #endregion
                    #region TagUL Reference Type Information Element
                    /// <summary>
                    /// Reference Type Information Element TagUL corresponding to asn1 construct LogChReportULOneChInfoItem
                    /// </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagUL
                    {
                        
                        //Sequence Type Fields
                        private ushort m__tx_retransmissions;
                        private ushort m__tx_blocks;
                        private uint m__tx_bits;
                        
                        // Access tx_retransmissions (Sequence)
                        public ushort tx_retransmissions
                        {
                            get
                            {
                                return m__tx_retransmissions;
                            }
                            internal set
                            {
                                m__tx_retransmissions = value;
                            }
                        }
                        
                        // Access tx_blocks (Sequence)
                        public ushort tx_blocks
                        {
                            get
                            {
                                return m__tx_blocks;
                            }
                            internal set
                            {
                                m__tx_blocks = value;
                            }
                        }
                        
                        // Access tx_bits (Sequence)
                        public uint tx_bits
                        {
                            get
                            {
                                return m__tx_bits;
                            }
                            internal set
                            {
                                m__tx_bits = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        { 
                            tx_retransmissions = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            tx_blocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            tx_bits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                        }//Decode
                    }//TagUL
                    #endregion
                }//TagFULL
                #endregion
            }//TagDATA
            #endregion
            #region TagUNKNOWN Reference Type Information Element
            /// <summary>
            /// Reference Type Information Element TagUNKNOWN corresponding to asn1 construct LCR-unknown
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagUNKNOWN
            {
                
                //Sequence Type Fields
                private byte m__length;
                
                // Access length (Sequence)
                public byte length
                {
                    get
                    {
                        return m__length;
                    }
                    internal set
                    {
                        m__length = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                { 
                    length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.PushBitLimit(length*0x8);
                    try
                    {
                    }finally{cursor.PopBitLimit();}
                } //Decode

            }//TagUNKNOWN
            #endregion
        }//ContentsElement
        #endregion

    }//IeLogicalChannelReportContents
}
