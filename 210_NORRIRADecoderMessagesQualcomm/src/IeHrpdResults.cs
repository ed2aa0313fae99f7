namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHrpdResults
    {
        
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionKnown
        {
            
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class HrpdPilotsElement
            {
                private ushort m_pilotId;
                
                private short m_ecIoDbHalfUnits;
                
                private int m_ecIoLinear;
                
                
                public ushort PilotId
                {
                    get
                    {
                        return this.m_pilotId;
                    }
                    internal set
                    {
                        this.m_pilotId = value;
                    }
                }
                
                
                public short EcIoDbHalfUnits
                {
                    get
                    {
                        return this.m_ecIoDbHalfUnits;
                    }
                    internal set
                    {
                        this.m_ecIoDbHalfUnits = value;
                    }
                }
                
                
                public int EcIoLinear
                {
                    get
                    {
                        return this.m_ecIoLinear;
                    }
                    internal set
                    {
                        this.m_ecIoLinear = value;
                    }
                }
                
                
                public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.PilotId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    if ((this.PilotId > 511))
                    {
                        context.AddRangeFaultWarning(gnga8s.qfuvok("", 54954), this.PilotId, gnga8s.qfuvok("", 7248), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                    }
                    this.EcIoDbHalfUnits = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                    this.EcIoLinear = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<HrpdPilotsElement> m_hrpdPilots;
            
            private byte m_numPilots;
            
            private byte m_band;
            
            private ushort m_channel;
            
            
            public byte NumPilots
            {
                get
                {
                    return this.m_numPilots;
                }
                internal set
                {
                    this.m_numPilots = value;
                }
            }
            
            
            public byte Band
            {
                get
                {
                    return this.m_band;
                }
                internal set
                {
                    this.m_band = value;
                }
            }
            
            
            public ushort Channel
            {
                get
                {
                    return this.m_channel;
                }
                internal set
                {
                    this.m_channel = value;
                }
            }
            
            
            public System.Collections.ObjectModel.ReadOnlyCollection<HrpdPilotsElement> HrpdPilots
            {
                get
                {
                    if ((this.m_hrpdPilots == null))
                    {
                        this.m_hrpdPilots = new System.Collections.ObjectModel.ReadOnlyCollection<HrpdPilotsElement>(new System.Collections.Generic.List<HrpdPilotsElement>());
                    }
                    return this.m_hrpdPilots;
                }
                internal set
                {
                    this.m_hrpdPilots = value;
                }
            }
            
            
            public TagVersionKnown()
            {
            }
            
            
            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.NumPilots = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.NumPilots > 32))
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 13453), this.NumPilots, gnga8s.qfuvok("", 64269), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                this.Band = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.Band > 31))
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 11327), this.Band, gnga8s.qfuvok("", 6043), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                this.Channel = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if ((this.Channel > 2047))
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 61907), this.Channel, gnga8s.qfuvok("", 43251), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                System.Collections.Generic.List<HrpdPilotsElement> tmpbuildcollection;
                int index0 = 0;
                if (((int)(this.NumPilots) < 32))
                {
                    index0 = ((int)(this.NumPilots));
                }
                else
                {
                    index0 = 32;
                }
                tmpbuildcollection = new System.Collections.Generic.List<HrpdPilotsElement>(index0);
                index0 = 0;
                while ((index0 < 32))
                {
                    if ((index0 < this.NumPilots))
                    {
                        HrpdPilotsElement tmpcollectionelement = new HrpdPilotsElement();
                        tmpcollectionelement.Decode(frame, cursor, context);
                        tmpbuildcollection.Add(tmpcollectionelement);
                        index0 = (index0 + 1);
                    }
                    else
                    {
                        break;
                    }
                }
                this.HrpdPilots = new System.Collections.ObjectModel.ReadOnlyCollection<HrpdPilotsElement>(tmpbuildcollection);
            }
        }

        private TagVersionKnown m_optionalVersionKnown;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalUnknownVersion;
        
        
        public TagVersionKnown OptionalVersionKnown
        {
            get
            {
                return this.m_optionalVersionKnown;
            }
            internal set
            {
                this.m_optionalVersionKnown = value;
            }
        }
        
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.m_optionalUnknownVersion;
            }
            internal set
            {
                this.m_optionalUnknownVersion = value;
            }
        }
        
        
        public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SubpacketVersion)
        {
            if ((SubpacketVersion == 1))
            {
                TagVersionKnown tmptag = new TagVersionKnown();
                tmptag.Decode(frame, cursor, context);
                this.OptionalVersionKnown = tmptag;
            }
            else
            {
                if ((SubpacketVersion == 2))
                {
                    TagVersionKnown tmptag = new TagVersionKnown();
                    tmptag.Decode(frame, cursor, context);
                    this.OptionalVersionKnown = tmptag;
                }
                else
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmptag = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    tmptag.Decode(frame, cursor, context);
                    this.OptionalUnknownVersion = tmptag;
                }
            }
        }
    }
}
