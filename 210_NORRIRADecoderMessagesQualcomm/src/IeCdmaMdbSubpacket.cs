namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;

#pragma warning disable 0108
    [global::System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaMdbSubpacket 
    {
        #region Property OptionalVersion1
        private TagVersion1 _OptionalVersion1;
        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this._OptionalVersion1;
            }
            internal set
            {
                this._OptionalVersion1 = value;
            }
        }
        #endregion

        #region Property OptionalUnknownVersion
        private IeDummyIE _OptionalUnknownVersion;
        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this._OptionalUnknownVersion;
            }
            internal set
            {
                this._OptionalUnknownVersion = value;
            }
        }
        #endregion
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if ((SubpacketVersion == 1))
            {
                TagVersion1 _TagVersion1 = new TagVersion1();
                _TagVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = _TagVersion1;
                return;
            }
            else
            {
                this.OptionalUnknownVersion = new IeDummyIE();
                this.OptionalUnknownVersion.Decode(frame, cursor, context);
                return;
            }
        }
        
        [global::System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1 
        {
            #region Property NumLayers
            private byte _NumLayers;
            public byte NumLayers
            {
                get
                {
                    return this._NumLayers;
                }
                internal set
                {
                    this._NumLayers = value;
                }
            }
            #endregion

            #region Property HrpdLayers
            private ReadOnlyCollection<HrpdLayersElement> m_hrpdLayers;
            public ReadOnlyCollection<HrpdLayersElement> HrpdLayers
            {
                get
                {
                    if ((this.m_hrpdLayers == null))
                    {
                        this.m_hrpdLayers = new ReadOnlyCollection<HrpdLayersElement>(new List<HrpdLayersElement>());
                    }
                    return this.m_hrpdLayers;
                }
                internal set
                {
                    this.m_hrpdLayers = value;
                }
            }
            #endregion
            
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NumLayers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.NumLayers > 32))
                {
                    context.AddRangeFaultWarning("Value is too big", this.NumLayers, "YES!", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                cursor.Move(24);
                List<HrpdLayersElement> _TempHrpdLayers;
                int _MaxHrpdLayers;
                if (((32 == 0) 
                            || (this.NumLayers < 32)))
                {
                    _MaxHrpdLayers = this.NumLayers;
                }
                else
                {
                    _MaxHrpdLayers = 32;
                }
                _TempHrpdLayers = new List<HrpdLayersElement>(_MaxHrpdLayers);
                int _Iter;
                for (_Iter = 0; (_Iter < _MaxHrpdLayers); _Iter++)
                {
                    HrpdLayersElement _HrpdLayersElem;
                    _HrpdLayersElem = new HrpdLayersElement();
                    _HrpdLayersElem.Decode(frame, cursor, context);
                    _TempHrpdLayers.Add(_HrpdLayersElem);
                }
                this.HrpdLayers = new ReadOnlyCollection<HrpdLayersElement>(_TempHrpdLayers);
            }
            
            [global::System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class HrpdLayersElement 
            {
                #region Property Band
                private byte _Band;
                public byte Band
                {
                    get
                    {
                        return this._Band;
                    }
                    internal set
                    {
                        this._Band = value;
                    }
                }
                #endregion

                #region Property NumPilots
                private byte _NumPilots;
                public byte NumPilots
                {
                    get
                    {
                        return this._NumPilots;
                    }
                    internal set
                    {
                        this._NumPilots = value;
                    }
                }
                #endregion

                #region Property Channel
                private UInt16 _Channel;
                public UInt16 Channel
                {
                    get
                    {
                        return this._Channel;
                    }
                    internal set
                    {
                        this._Channel = value;
                    }
                }
                #endregion

                #region Property DrxCyclesSinceLastMeasurement
                private UInt32 _DrxCyclesSinceLastMeasurement;
                public UInt32 DrxCyclesSinceLastMeasurement
                {
                    get
                    {
                        return this._DrxCyclesSinceLastMeasurement;
                    }
                    internal set
                    {
                        this._DrxCyclesSinceLastMeasurement = value;
                    }
                }
                #endregion

                #region Property DrxCycleOfLastMeasurement
                private UInt32 _DrxCycleOfLastMeasurement;
                public UInt32 DrxCycleOfLastMeasurement
                {
                    get
                    {
                        return this._DrxCycleOfLastMeasurement;
                    }
                    internal set
                    {
                        this._DrxCycleOfLastMeasurement = value;
                    }
                }
                #endregion

                #region Property LayerPriority
                private byte _LayerPriority;
                public byte LayerPriority
                {
                    get
                    {
                        return this._LayerPriority;
                    }
                    internal set
                    {
                        this._LayerPriority = value;
                    }
                }
                #endregion

                #region Property Treshold
                private byte _Treshold;
                public byte Treshold
                {
                    get
                    {
                        return this._Treshold;
                    }
                    internal set
                    {
                        this._Treshold = value;
                    }
                }
                #endregion

                #region Property TreselValue
                private UInt16 _TreselValue;
                public UInt16 TreselValue
                {
                    get
                    {
                        return this._TreselValue;
                    }
                    internal set
                    {
                        this._TreselValue = value;
                    }
                }
                #endregion

                #region Property CdmaPilots
                private ReadOnlyCollection<CdmaPilotsElement> m_cdmaPilots;
                public ReadOnlyCollection<CdmaPilotsElement> CdmaPilots
                {
                    get
                    {
                        if ((this.m_cdmaPilots == null))
                        {
                            this.m_cdmaPilots = new ReadOnlyCollection<CdmaPilotsElement>(new List<CdmaPilotsElement>());
                        }
                        return this.m_cdmaPilots;
                    }
                    internal set
                    {
                        this.m_cdmaPilots = value;
                    }
                }
                #endregion
                
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if ((this.Band > 31))
                    {
                        context.AddRangeFaultWarning("Value is too big", this.Band, "YES!", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                    }
                    this.NumPilots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if ((this.NumPilots > 32))
                    {
                        context.AddRangeFaultWarning("Value is too big", this.NumPilots, "YES!", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                    }
                    this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    if ((this.Channel > 2047))
                    {
                        context.AddRangeFaultWarning("Value is too big", this.Channel, "YES!", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                    }
                    this.DrxCyclesSinceLastMeasurement = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.DrxCycleOfLastMeasurement = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.LayerPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Treshold = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if ((this.Treshold > 63))
                    {
                        context.AddRangeFaultWarning("Value is too big", this.Treshold, "YES!", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                    }
                    this.TreselValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    if ((this.TreselValue > 7000))
                    {
                        context.AddRangeFaultWarning("Value is too big", this.TreselValue, "YES!", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                    }
                    List<CdmaPilotsElement> _TempCdmaPilots;
                    int _MaxCdmaPilots;
                    if (((32 == 0) 
                                || (this.NumPilots < 32)))
                    {
                        _MaxCdmaPilots = this.NumPilots;
                    }
                    else
                    {
                        _MaxCdmaPilots = 32;
                    }
                    _TempCdmaPilots = new List<CdmaPilotsElement>(_MaxCdmaPilots);
                    int _Iter;
                    for (_Iter = 0; (_Iter < _MaxCdmaPilots); _Iter++)
                    {
                        CdmaPilotsElement _CdmaPilotsElem;
                        _CdmaPilotsElem = new CdmaPilotsElement();
                        _CdmaPilotsElem.Decode(frame, cursor, context);
                        _TempCdmaPilots.Add(_CdmaPilotsElem);
                    }
                    this.CdmaPilots = new ReadOnlyCollection<CdmaPilotsElement>(_TempCdmaPilots);
                }
                
                [global::System.Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class CdmaPilotsElement 
                {
                    #region Property PilotId
                    private UInt16 _PilotId;
                    public UInt16 PilotId
                    {
                        get
                        {
                            return this._PilotId;
                        }
                        internal set
                        {
                            this._PilotId = value;
                        }
                    }
                    #endregion

                    #region Property EcIoDbHalfUnits
                    private Int16 _EcIoDbHalfUnits;
                    public Int16 EcIoDbHalfUnits
                    {
                        get
                        {
                            return this._EcIoDbHalfUnits;
                        }
                        internal set
                        {
                            this._EcIoDbHalfUnits = value;
                        }
                    }
                    #endregion

                    #region Property EcIoLinear
                    private Int32 _EcIoLinear;
                    public Int32 EcIoLinear
                    {
                        get
                        {
                            return this._EcIoLinear;
                        }
                        internal set
                        {
                            this._EcIoLinear = value;
                        }
                    }
                    #endregion

                    #region Property FilteredEcIoLinear
                    private Int32 _FilteredEcIoLinear;
                    public Int32 FilteredEcIoLinear
                    {
                        get
                        {
                            return this._FilteredEcIoLinear;
                        }
                        internal set
                        {
                            this._FilteredEcIoLinear = value;
                        }
                    }
                    #endregion

                    #region Property Tresel
                    private UInt16 _Tresel;
                    public UInt16 Tresel
                    {
                        get
                        {
                            return this._Tresel;
                        }
                        internal set
                        {
                            this._Tresel = value;
                        }
                    }
                    #endregion

                    #region Property PilotPhase
                    private UInt16 _PilotPhase;
                    public UInt16 PilotPhase
                    {
                        get
                        {
                            return this._PilotPhase;
                        }
                        internal set
                        {
                            this._PilotPhase = value;
                        }
                    }
                    #endregion
                    
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.PilotId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        if ((this.PilotId > 511))
                        {
                            context.AddRangeFaultWarning("Value is too big", this.PilotId, "YES!", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                        }
                        this.EcIoDbHalfUnits = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                        this.EcIoLinear = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                        this.FilteredEcIoLinear = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                        this.Tresel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        this.PilotPhase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    }
                }
            }
        }
    }
}
