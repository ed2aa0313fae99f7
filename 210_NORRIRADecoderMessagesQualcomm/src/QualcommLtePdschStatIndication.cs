using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using ArrayList = System.Collections.IList;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Qualcomm;





namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute((MessageIdentity)(43635))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(45427, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 PDSCH Stat Indication")]
    public class QualcommLtePdschStatIndication : QualcommLteLogrecordMessage
    {
        private byte _version;
        private TagKnownVersion tagKnownVersion;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommLtePdschStatIndication));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLtePdschStatIndication(identity, data);
        }

        protected QualcommLtePdschStatIndication(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Version
        {
            get
            {
                return _version;
            }
           internal  set
            {
                _version = value;
            }
        }
        
        public TagKnownVersion OptionalKnownVersion
        {
            get
            {
                return tagKnownVersion;
            }
            internal set
            {
                tagKnownVersion = value;
            }
        }
		  
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Version < 2 || Version > 6)
            {
                context.AddRangeFaultWarning("Condition (version < 2)", Version, "For tag:version", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (Version >= 2)
            {
                TagKnownVersion value = new TagKnownVersion();
                value.Decode(frame, cursor, context, Version);
                OptionalKnownVersion = value;
            }
        }



        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagKnownVersion
        {
            private ReadOnlyCollection<RecordsElement> m_records;
            private byte _numRecords;
            
            public byte NumRecords
            {
                get
                {
                    return _numRecords;
                }
               internal  set
                {
                    _numRecords = value;
                }
            }
            
            public ReadOnlyCollection<RecordsElement> Records
            {
                get
                {
                    if (m_records == null) m_records = new ReadOnlyCollection<RecordsElement>(new List<RecordsElement>());
                    return m_records;
                }
               internal  set
                {
                    m_records = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte Version)
            {
                NumRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                
                
                if (NumRecords < 1 || NumRecords > 25)
                {
                    context.AddRangeFaultWarning("Condition (numRecords > 25)", NumRecords, "For tag:numRecords", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                cursor.Move(16);

                List<RecordsElement> records = new List<RecordsElement>(NumRecords > 25 ? 25 : NumRecords);
                
                for (int i = 0; i < 25; i++)
                {
                    if (i >= NumRecords) break;
                    {
                        RecordsElement value = new RecordsElement();
                        value.Decode(frame, cursor, context,Version);
                        records.Add(value);
                    }
                }
                Records = new ReadOnlyCollection<RecordsElement>(records);
            }



            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                private byte _subframeNumber;
                private ushort _frameNumber;
                private byte _numRbs;
                private byte _numLayers;
                private byte _numTransportBlocksPresent;
                private byte _servingCellIndex;
                private TagVersionLt5 tagVersionLt5;
                private TagVersion5 tagVersion5;
                private TagVersion6 tagVersion6;
                
                public byte SubframeNumber
                {
                    get
                    {
                        return _subframeNumber;
                    }
                   internal  set
                    {
                        _subframeNumber = value;
                    }
                }
                
                public ushort FrameNumber
                {
                    get
                    {
                        return _frameNumber;
                    }
                   internal  set
                    {
                        _frameNumber = value;
                    }
                }
                
                public byte NumRbs
                {
                    get
                    {
                        return _numRbs;
                    }
                   internal  set
                    {
                        _numRbs = value;
                    }
                }
                
                public byte NumLayers
                {
                    get
                    {
                        return _numLayers;
                    }
                   internal  set
                    {
                        _numLayers = value;
                    }
                }
                
                public byte NumTransportBlocksPresent
                {
                    get
                    {
                        return _numTransportBlocksPresent;
                    }
                   internal  set
                    {
                        _numTransportBlocksPresent = value;
                    }
                }
                
                public byte ServingCellIndex
                {
                    get
                    {
                        return _servingCellIndex;
                    }
                   internal  set
                    {
                        _servingCellIndex = value;
                    }
                }
                
                public TagVersionLt5 OptionalVersionLt5
                {
                    get
                    {
                        return tagVersionLt5;
                    }
                    internal set
                    {
                        tagVersionLt5 = value;
                    }
                }
                
                public TagVersion5 OptionalVersion5
                {
                    get
                    {
                        return tagVersion5;
                    }
                    internal set
                    {
                        tagVersion5 = value;
                    }
                }
                
                public TagVersion6 OptionalVersion6
                {
                    get
                    {
                        return tagVersion6;
                    }
                    internal set
                    {
                        tagVersion6 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte Version)
                {
                    uint rc21Value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor,16);
                    byte[] rc21 = new byte[2];
                    rc21[0] = (byte)(rc21Value >> 8 & 0xFF);
                    rc21[1] = (byte)(rc21Value & 0xFF);
                    Cursor rc21Cursor = new ReverseCursor(16,true);


                    
                    SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(rc21, rc21Cursor, 4);

                    
                    
                    FrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(rc21, rc21Cursor, 12);
                    NumRbs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    
                    
                    if (NumRbs > 100)
                    {
                        context.AddRangeFaultWarning("Condition (numRbs > 100)", NumRbs, "For tag:numRbs", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    NumLayers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    
                    
                    if (NumLayers > 4)
                    {
                        context.AddRangeFaultWarning("Condition (numLayers > 4)", NumLayers, "For tag:numLayers", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    NumTransportBlocksPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    
                    
                    if (NumTransportBlocksPresent > 3)
                    {
                        context.AddRangeFaultWarning("Condition (numTransportBlocksPresent > 3)", NumTransportBlocksPresent, "For tag:numTransportBlocksPresent", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    
                    this.ServingCellIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
                
                    cursor.Move(5);
                    

                    if (Version >= 5)
                    {
                        if (Version == 5)
                        {
                            TagVersion5 value = new TagVersion5();
                            value.Decode(frame, cursor, context,NumTransportBlocksPresent, Version);
                            OptionalVersion5 = value;
                        }
                        else
                        {
                            TagVersion6 value = new TagVersion6();
                            value.Decode(frame, cursor, context,NumTransportBlocksPresent, Version);
                            this.OptionalVersion6 = value;
                        }
                    }
                    else
                    {
                        TagVersionLt5 value = new TagVersionLt5();
                        value.Decode(frame, cursor, context,NumTransportBlocksPresent, Version);
                        OptionalVersionLt5 = value;
                    }
                }
                
            
            
            
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersionLt5
                {
                    private ReadOnlyCollection<IeTbItem> m_transportBlocks;
                    private TagVersion4 tagVersion4;
                    
                    public ReadOnlyCollection<IeTbItem> TransportBlocks
                    {
                        get
                        {
                            if (m_transportBlocks == null) m_transportBlocks = new ReadOnlyCollection<IeTbItem>(new List<IeTbItem>());
                            return m_transportBlocks;
                        }
                       internal  set
                        {
                            m_transportBlocks = value;
                        }
                    }
                    
                    public TagVersion4 OptionalVersion4
                    {
                        get
                        {
                            return tagVersion4;
                        }
                        internal set
                        {
                            tagVersion4 = value;
                        }
                    }


                    public void Decode (DataFrame frame, Cursor cursor, DecoderContext context, byte NumTransportBlocksPresent, byte Version)
                    {
                        {
                          cursor.PushBitLimit(144);
                          try
                          {

                        List<IeTbItem> transportBlocks = new List<IeTbItem>(NumTransportBlocksPresent > 3 ? 3 : NumTransportBlocksPresent);
                        
                        for (int i = 0; i < 3; i++)
                        {
                            if (i >= NumTransportBlocksPresent) break;
                            {
                                IeTbItem value = new IeTbItem();
                                value.Decode(frame, cursor, context, Version);
                                transportBlocks.Add(value);
                            }
                        }
                        TransportBlocks = new ReadOnlyCollection<IeTbItem>(transportBlocks);
                        }
                           finally
                           {
                           cursor.PopBitLimit();
                            }
                        }
                        
                              switch (Version)
                        {
                            default: break;
                            case 4:
                                {
                                    TagVersion4 value = new TagVersion4();
                                    value.Decode(frame, cursor, context);
                                    this.OptionalVersion4 = value;
                                    break;
                                }
                        }
                    }



                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagVersion4
                    {
                        private byte _pmchId;
                        private byte _areaId;
                        
                        public byte PmchId
                        {
                            get
                            {
                                return _pmchId;
                            }
                           internal  set
                            {
                                _pmchId = value;
                            }
                        }
                        
                        public byte AreaId
                        {
                            get
                            {
                                return _areaId;
                            }
                            internal set
                            {
                                _areaId = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            PmchId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                            
                            if (PmchId > 15)
                            {
                                context.AddRangeFaultWarning("Condition (pmchId > 15)", PmchId, "For tag:pmchId", cursor.BitPosition - 8, cursor.BitPosition - 1);
                            }
                            AreaId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        }
                    }
                }



                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion5
                {
                    private ReadOnlyCollection<IeTbItem> m_transportBlocks;
                    private byte _pmchId;
                    private byte _areaId;
                    
                    public ReadOnlyCollection<IeTbItem> TransportBlocks
                    {
                        get
                        {
                            if (m_transportBlocks == null) m_transportBlocks = new ReadOnlyCollection<IeTbItem>(new List<IeTbItem>());
                            return m_transportBlocks;
                        }
                       internal  set
                        {
                            m_transportBlocks = value;
                        }
                    }
                    
                    public byte PmchId
                    {
                        get
                        {
                            return _pmchId;
                        }
                       internal  set
                        {
                            _pmchId = value;
                        }
                    }
                    
                    public byte AreaId
                    {
                        get
                        {
                            return _areaId;
                        }
                       internal  set
                        {
                            _areaId = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,byte NumTransportBlocksPresent, byte Version)
                    {
                         {
                          cursor.PushBitLimit(96);
                          try
                          {

                        List<IeTbItem> transportBlocks = new List<IeTbItem>(NumTransportBlocksPresent > 3 ? 3 : NumTransportBlocksPresent);
                        
                        for (int i = 0; i < 3; i++)
                        {
                            if (i >= NumTransportBlocksPresent) break;
                            {
                                IeTbItem value = new IeTbItem();
                                value.Decode(frame, cursor, context, Version);
                                transportBlocks.Add(value);
                            }
                        }
                        TransportBlocks = new ReadOnlyCollection<IeTbItem>(transportBlocks);
                        }
                           finally
                           {
                           cursor.PopBitLimit();
                            }
                        }
                        PmchId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                        
                        
                        if (PmchId > 15)
                        {
                            context.AddRangeFaultWarning("Condition (pmchId > 15)", PmchId, "For tag:pmchId", cursor.BitPosition - 8, cursor.BitPosition - 1);
                        }
                        AreaId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    }
                }


                
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion6
                {
                    private ReadOnlyCollection<IeTbItem> m_transportBlocks;
                    
                    public ReadOnlyCollection<IeTbItem> TransportBlocks
                    {
                        get
                        {
                            if (m_transportBlocks == null) m_transportBlocks = new ReadOnlyCollection<IeTbItem>(new List<IeTbItem>());
                            return m_transportBlocks;
                        }
                       internal  set
                        {
                            m_transportBlocks = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumTransportBlocksPresent, byte Version)
                    {
                         {
                          cursor.PushBitLimit(96);
                          try
                          {
                        
                        List<IeTbItem> transportBlocks = new List<IeTbItem>(NumTransportBlocksPresent > 3 ? 3 : NumTransportBlocksPresent);
                        
                        for (int i = 0; i < 3; i++)
                        {
                            if (i >= NumTransportBlocksPresent) break;
                            {
                                IeTbItem value = new IeTbItem();
                                value.Decode(frame, cursor, context, Version);
                                transportBlocks.Add(value);
                            }
                        }
                        TransportBlocks = new ReadOnlyCollection<IeTbItem>(transportBlocks);
                        }
                           finally
                           {
                           cursor.PopBitLimit();
                            }
                        }
                    }
                }
            }
        }
    }
}
