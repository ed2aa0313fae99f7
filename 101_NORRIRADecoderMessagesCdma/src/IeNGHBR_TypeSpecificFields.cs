#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeNGHBR_TypeSpecificFields
    {
        
        #region Fields
        
        
        private IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity _Optional_1X_CommonPilotWithTransmitDiversity;
        
        private IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilot _Optional_1X_AuxiliaryPilot;
        
        private IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilotWithTransmitDiversity _Optional_1X_AuxiliaryPilotWithTransmitDiversity;
        
        private IeNGHBR_TypeSpecificFields.Tag_3X_CommonPilot _Optional_3X_CommonPilot;
        
        private IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot _Optional_3X_AuxiliaryPilot;
        #endregion
        
        #region Properties
        
        
        public IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity Optional_1X_CommonPilotWithTransmitDiversity
        {
            get
            {
                return this._Optional_1X_CommonPilotWithTransmitDiversity;
            }
            internal set
            {
                this._Optional_1X_CommonPilotWithTransmitDiversity = value;
            }
        }
        
        
        public IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilot Optional_1X_AuxiliaryPilot
        {
            get
            {
                return this._Optional_1X_AuxiliaryPilot;
            }
            internal set
            {
                this._Optional_1X_AuxiliaryPilot = value;
            }
        }
        
        
        public IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilotWithTransmitDiversity Optional_1X_AuxiliaryPilotWithTransmitDiversity
        {
            get
            {
                return this._Optional_1X_AuxiliaryPilotWithTransmitDiversity;
            }
            internal set
            {
                this._Optional_1X_AuxiliaryPilotWithTransmitDiversity = value;
            }
        }
        
        
        public IeNGHBR_TypeSpecificFields.Tag_3X_CommonPilot Optional_3X_CommonPilot
        {
            get
            {
                return this._Optional_3X_CommonPilot;
            }
            internal set
            {
                this._Optional_3X_CommonPilot = value;
            }
        }
        
        
        public IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot Optional_3X_AuxiliaryPilot
        {
            get
            {
                return this._Optional_3X_AuxiliaryPilot;
            }
            internal set
            {
                this._Optional_3X_AuxiliaryPilot = value;
            }
        }
        #endregion





        #region Methods
        
        
        /// <summary>Method to decode this IE</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte NGHBR_PILOT_REC_TYPE, byte RECORD_LEN)
        {
            cursor.PushBitLimit((RECORD_LEN * 8));
            try
            {
                #region DecodeByTag
                
                switch (NGHBR_PILOT_REC_TYPE)
                {
                        #region 0 : 1X_Common_Pilot_with_Transmit_Diversity
                    case 0:
                        IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity _Optional_1X_CommonPilotWithTransmitDiversity = new IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity();
                        _Optional_1X_CommonPilotWithTransmitDiversity.Decode(frame, cursor, context);
                        Optional_1X_CommonPilotWithTransmitDiversity = _Optional_1X_CommonPilotWithTransmitDiversity;
                        break;
                        #endregion
                        #region 1 : 1X_Auxiliary_Pilot
                    case 1:
                        IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilot _Optional_1X_AuxiliaryPilot = new IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilot();
                        _Optional_1X_AuxiliaryPilot.Decode(frame, cursor, context);
                        Optional_1X_AuxiliaryPilot = _Optional_1X_AuxiliaryPilot;
                        break;
                        #endregion
                        #region 2 : 1X_Auxiliary_Pilot_with_Transmit_Diversity
                    case 2:
                        IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilotWithTransmitDiversity _Optional_1X_AuxiliaryPilotWithTransmitDiversity = new IeNGHBR_TypeSpecificFields.Tag_1X_AuxiliaryPilotWithTransmitDiversity();
                        _Optional_1X_AuxiliaryPilotWithTransmitDiversity.Decode(frame, cursor, context);
                        Optional_1X_AuxiliaryPilotWithTransmitDiversity = _Optional_1X_AuxiliaryPilotWithTransmitDiversity;
                        break;
                        #endregion
                        #region 3 : 3X_Common_Pilot
                    case 3:
                        IeNGHBR_TypeSpecificFields.Tag_3X_CommonPilot _Optional_3X_CommonPilot = new IeNGHBR_TypeSpecificFields.Tag_3X_CommonPilot();
                        _Optional_3X_CommonPilot.Decode(frame, cursor, context);
                        Optional_3X_CommonPilot = _Optional_3X_CommonPilot;
                        break;
                        #endregion
                        #region 4 : 3X_Auxiliary_Pilot
                    case 4:
                        IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot _Optional_3X_AuxiliaryPilot = new IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot();
                        _Optional_3X_AuxiliaryPilot.Decode(frame, cursor, context);
                        Optional_3X_AuxiliaryPilot = _Optional_3X_AuxiliaryPilot;
                        break;
                        #endregion
                }
                #endregion
            }
            finally
            {
                cursor.PopBitLimit();
            }
            #region DecodeConditionalFields
            #endregion
        }
        #endregion
        
        #region Tags
        
        /// <summary>Tag refers to 1X_Common_Pilot_with_Transmit_Diversity</summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tag_1X_CommonPilotWithTransmitDiversity
        {
            
            #region Fields
            
            
            private IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRevA _OptionalRevA;
            
            private IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRev0 _OptionalRev0;
            #endregion
            
            #region Properties
            
            
            public IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRevA OptionalRevA
            {
                get
                {
                    return this._OptionalRevA;
                }
                internal set
                {
                    this._OptionalRevA = value;
                }
            }
            
            
            public IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRev0 OptionalRev0
            {
                get
                {
                    return this._OptionalRev0;
                }
                internal set
                {
                    this._OptionalRev0 = value;
                }
            }
            #endregion
            
            #region Methods
            
            
            /// <summary>Method to decode this IE</summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region DecodeFields
                if ((context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7))
                {
                    IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRevA _OptionalRevA = new IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRevA();
                    _OptionalRevA.Decode(frame, cursor, context);
                    OptionalRevA = _OptionalRevA;
                }
                else
                {
                    IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRev0 _OptionalRev0 = new IeNGHBR_TypeSpecificFields.Tag_1X_CommonPilotWithTransmitDiversity.TagRev0();
                    _OptionalRev0.Decode(frame, cursor, context);
                    OptionalRev0 = _OptionalRev0;
                }
                #endregion
                #region DecodeConditionalFields
                #endregion
            }
            #endregion
            
            #region Tags
            
            /// <summary>Tag refers to RevA</summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagRevA
            {
                
                #region Fields
                
                
                private byte _TD_POWER_LEVEL;
                
                private byte _TD_MODE;
                
                private byte _RESERVED;
                #endregion
                
                #region Properties
                
                
                public byte TD_POWER_LEVEL
                {
                    get
                    {
                        return this._TD_POWER_LEVEL;
                    }
                    internal set
                    {
                        this._TD_POWER_LEVEL = value;
                    }
                }
                
                
                public byte TD_MODE
                {
                    get
                    {
                        return this._TD_MODE;
                    }
                    internal set
                    {
                        this._TD_MODE = value;
                    }
                }
                
                
                public byte RESERVED
                {
                    get
                    {
                        return this._RESERVED;
                    }
                    internal set
                    {
                        this._RESERVED = value;
                    }
                }
                #endregion
                
                #region Methods
                
                
                /// <summary>Method to decode this IE</summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    #region DecodeFields
                    TD_POWER_LEVEL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    TD_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    #endregion
                    #region DecodeConditionalFields
                    #endregion
                }
                #endregion
            }
            
            /// <summary>Tag refers to Rev0</summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagRev0
            {
                
                #region Fields
                
                
                private byte _OTD_POWER_LEVEL;
                
                private byte _RESERVED;
                #endregion
                
                #region Properties
                
                
                public byte OTD_POWER_LEVEL
                {
                    get
                    {
                        return this._OTD_POWER_LEVEL;
                    }
                    internal set
                    {
                        this._OTD_POWER_LEVEL = value;
                    }
                }
                
                
                public byte RESERVED
                {
                    get
                    {
                        return this._RESERVED;
                    }
                    internal set
                    {
                        this._RESERVED = value;
                    }
                }
                #endregion
                
                #region Methods
                
                
                /// <summary>Method to decode this IE</summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    #region DecodeFields
                    OTD_POWER_LEVEL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                    #endregion
                    #region DecodeConditionalFields
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        
        /// <summary>Tag refers to 1X_Auxiliary_Pilot</summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tag_1X_AuxiliaryPilot
        {
            
            #region Fields
            
            
            private byte _QOF;
            
            private byte _WALSH_LENGTH;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH;
            #endregion
            
            #region Properties
            
            
            public byte QOF
            {
                get
                {
                    return this._QOF;
                }
                internal set
                {
                    this._QOF = value;
                }
            }
            
            
            public byte WALSH_LENGTH
            {
                get
                {
                    return this._WALSH_LENGTH;
                }
                internal set
                {
                    this._WALSH_LENGTH = value;
                }
            }
            
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField AUX_PILOT_WALSH
            {
                get
                {
                    return this._AUX_PILOT_WALSH;
                }
                internal set
                {
                    this._AUX_PILOT_WALSH = value;
                }
            }
            #endregion
            
            #region Methods
            
            
            /// <summary>Method to decode this IE</summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region DecodeFields
                QOF = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                WALSH_LENGTH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
                _AUX_PILOT_WALSH.Decode(frame, cursor, context, (WALSH_LENGTH + 6u));
                AUX_PILOT_WALSH = _AUX_PILOT_WALSH;
                #endregion
                #region DecodeConditionalFields
                #endregion
            }
            #endregion
        }
        
        /// <summary>Tag refers to 1X_Auxiliary_Pilot_with_Transmit_Diversity</summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tag_1X_AuxiliaryPilotWithTransmitDiversity
        {
            
            #region Fields
            
            
            private byte _QOF;
            
            private byte _WALSH_LENGTH;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_WALSH;
            
            private byte _AUX_TD_POWER_LEVEL;
            
            private byte _TD_MODE;
            #endregion
            
            #region Properties
            
            
            public byte QOF
            {
                get
                {
                    return this._QOF;
                }
                internal set
                {
                    this._QOF = value;
                }
            }
            
            
            public byte WALSH_LENGTH
            {
                get
                {
                    return this._WALSH_LENGTH;
                }
                internal set
                {
                    this._WALSH_LENGTH = value;
                }
            }
            
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField AUX_WALSH
            {
                get
                {
                    return this._AUX_WALSH;
                }
                internal set
                {
                    this._AUX_WALSH = value;
                }
            }
            
            
            public byte AUX_TD_POWER_LEVEL
            {
                get
                {
                    return this._AUX_TD_POWER_LEVEL;
                }
                internal set
                {
                    this._AUX_TD_POWER_LEVEL = value;
                }
            }
            
            
            public byte TD_MODE
            {
                get
                {
                    return this._TD_MODE;
                }
                internal set
                {
                    this._TD_MODE = value;
                }
            }
            #endregion
            
            #region Methods
            
            
            /// <summary>Method to decode this IE</summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region DecodeFields
                QOF = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                WALSH_LENGTH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_WALSH = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
                _AUX_WALSH.Decode(frame, cursor, context, (WALSH_LENGTH + 6u));
                AUX_WALSH = _AUX_WALSH;
                AUX_TD_POWER_LEVEL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                TD_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                #endregion
                #region DecodeConditionalFields
                #endregion
            }
            #endregion
        }
        
        /// <summary>Tag refers to 3X_Common_Pilot</summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tag_3X_CommonPilot
        {
            
            #region Fields
            
            
            private byte _SR3_PRIMARY_PILOT;
            
            private byte _SR3_PILOT_POWER1;
            
            private byte _SR3_PILOT_POWER2;
            #endregion
            
            #region Properties
            
            
            public byte SR3_PRIMARY_PILOT
            {
                get
                {
                    return this._SR3_PRIMARY_PILOT;
                }
                internal set
                {
                    this._SR3_PRIMARY_PILOT = value;
                }
            }
            
            
            public byte SR3_PILOT_POWER1
            {
                get
                {
                    return this._SR3_PILOT_POWER1;
                }
                internal set
                {
                    this._SR3_PILOT_POWER1 = value;
                }
            }
            
            
            public byte SR3_PILOT_POWER2
            {
                get
                {
                    return this._SR3_PILOT_POWER2;
                }
                internal set
                {
                    this._SR3_PILOT_POWER2 = value;
                }
            }
            #endregion
            
            #region Methods
            
            
            /// <summary>Method to decode this IE</summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region DecodeFields
                SR3_PRIMARY_PILOT = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                SR3_PILOT_POWER1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                SR3_PILOT_POWER2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                #endregion
                #region DecodeConditionalFields
                #endregion
            }
            #endregion
        }
        
        /// <summary>Tag refers to 3X_Auxiliary_Pilot</summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class Tag_3X_AuxiliaryPilot
        {
            
            #region Fields
            
            
            private byte _SR3_PRIMARY_PILOT;
            
            private byte _SR3_PILOT_POWER1;
            
            private byte _SR3_PILOT_POWER2;
            
            private byte _QOF;
            
            private byte _WALSH_LENGTH;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH;
            
            private byte _ADD_INFO_INCL1;
            
            private IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL1 _OptionalINCL_ADD_INFO_INCL1;
            
            private byte _ADD_INFO_INCL2;
            
            private IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL2 _OptionalINCL_ADD_INFO_INCL2;
            #endregion
            
            #region Properties
            
            
            public byte SR3_PRIMARY_PILOT
            {
                get
                {
                    return this._SR3_PRIMARY_PILOT;
                }
                internal set
                {
                    this._SR3_PRIMARY_PILOT = value;
                }
            }
            
            
            public byte SR3_PILOT_POWER1
            {
                get
                {
                    return this._SR3_PILOT_POWER1;
                }
                internal set
                {
                    this._SR3_PILOT_POWER1 = value;
                }
            }
            
            
            public byte SR3_PILOT_POWER2
            {
                get
                {
                    return this._SR3_PILOT_POWER2;
                }
                internal set
                {
                    this._SR3_PILOT_POWER2 = value;
                }
            }
            
            
            public byte QOF
            {
                get
                {
                    return this._QOF;
                }
                internal set
                {
                    this._QOF = value;
                }
            }
            
            
            public byte WALSH_LENGTH
            {
                get
                {
                    return this._WALSH_LENGTH;
                }
                internal set
                {
                    this._WALSH_LENGTH = value;
                }
            }
            
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField AUX_PILOT_WALSH
            {
                get
                {
                    return this._AUX_PILOT_WALSH;
                }
                internal set
                {
                    this._AUX_PILOT_WALSH = value;
                }
            }
            
            
            public byte ADD_INFO_INCL1
            {
                get
                {
                    return this._ADD_INFO_INCL1;
                }
                internal set
                {
                    this._ADD_INFO_INCL1 = value;
                }
            }
            
            
            public IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL1 OptionalINCL_ADD_INFO_INCL1
            {
                get
                {
                    return this._OptionalINCL_ADD_INFO_INCL1;
                }
                internal set
                {
                    this._OptionalINCL_ADD_INFO_INCL1 = value;
                }
            }
            
            
            public byte ADD_INFO_INCL2
            {
                get
                {
                    return this._ADD_INFO_INCL2;
                }
                internal set
                {
                    this._ADD_INFO_INCL2 = value;
                }
            }
            
            
            public IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL2 OptionalINCL_ADD_INFO_INCL2
            {
                get
                {
                    return this._OptionalINCL_ADD_INFO_INCL2;
                }
                internal set
                {
                    this._OptionalINCL_ADD_INFO_INCL2 = value;
                }
            }
            #endregion
            
            #region Methods
            
            
            /// <summary>Method to decode this IE</summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region DecodeFields
                SR3_PRIMARY_PILOT = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                SR3_PILOT_POWER1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                SR3_PILOT_POWER2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                QOF = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                WALSH_LENGTH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
                _AUX_PILOT_WALSH.Decode(frame, cursor, context, (WALSH_LENGTH + 6u));
                AUX_PILOT_WALSH = _AUX_PILOT_WALSH;
                ADD_INFO_INCL1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((ADD_INFO_INCL1 == 1))
                {
                    IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL1 _OptionalINCL_ADD_INFO_INCL1 = new IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL1();
                    _OptionalINCL_ADD_INFO_INCL1.Decode(frame, cursor, context);
                    OptionalINCL_ADD_INFO_INCL1 = _OptionalINCL_ADD_INFO_INCL1;
                }
                ADD_INFO_INCL2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((ADD_INFO_INCL2 == 1))
                {
                    IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL2 _OptionalINCL_ADD_INFO_INCL2 = new IeNGHBR_TypeSpecificFields.Tag_3X_AuxiliaryPilot.TagINCL_ADD_INFO_INCL2();
                    _OptionalINCL_ADD_INFO_INCL2.Decode(frame, cursor, context);
                    OptionalINCL_ADD_INFO_INCL2 = _OptionalINCL_ADD_INFO_INCL2;
                }
                #endregion
                #region DecodeConditionalFields
                #endregion
            }
            #endregion
            
            #region Tags
            
            /// <summary>Tag refers to INCL_ADD_INFO_INCL1</summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_ADD_INFO_INCL1
            {
                
                #region Fields
                
                
                private byte _QOF1;
                
                private byte _WALSH_LENGTH1;
                
                private NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH1;
                #endregion
                
                #region Properties
                
                
                public byte QOF1
                {
                    get
                    {
                        return this._QOF1;
                    }
                    internal set
                    {
                        this._QOF1 = value;
                    }
                }
                
                
                public byte WALSH_LENGTH1
                {
                    get
                    {
                        return this._WALSH_LENGTH1;
                    }
                    internal set
                    {
                        this._WALSH_LENGTH1 = value;
                    }
                }
                
                
                public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField AUX_PILOT_WALSH1
                {
                    get
                    {
                        return this._AUX_PILOT_WALSH1;
                    }
                    internal set
                    {
                        this._AUX_PILOT_WALSH1 = value;
                    }
                }
                #endregion
                
                #region Methods
                
                
                /// <summary>Method to decode this IE</summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    #region DecodeFields
                    QOF1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    WALSH_LENGTH1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH1 = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
                    _AUX_PILOT_WALSH1.Decode(frame, cursor, context, (WALSH_LENGTH1 + 6u));
                    AUX_PILOT_WALSH1 = _AUX_PILOT_WALSH1;
                    #endregion
                    #region DecodeConditionalFields
                    #endregion
                }
                #endregion
            }
            
            /// <summary>Tag refers to INCL_ADD_INFO_INCL2</summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagINCL_ADD_INFO_INCL2
            {
                
                #region Fields
                
                
                private byte _QOF2;
                
                private byte _WALSH_LENGTH2;
                
                private NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH2;
                #endregion
                
                #region Properties
                
                
                public byte QOF2
                {
                    get
                    {
                        return this._QOF2;
                    }
                    internal set
                    {
                        this._QOF2 = value;
                    }
                }
                
                
                public byte WALSH_LENGTH2
                {
                    get
                    {
                        return this._WALSH_LENGTH2;
                    }
                    internal set
                    {
                        this._WALSH_LENGTH2 = value;
                    }
                }
                
                
                public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField AUX_PILOT_WALSH2
                {
                    get
                    {
                        return this._AUX_PILOT_WALSH2;
                    }
                    internal set
                    {
                        this._AUX_PILOT_WALSH2 = value;
                    }
                }
                #endregion
                
                #region Methods
                
                
                /// <summary>Method to decode this IE</summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    #region DecodeFields
                    QOF2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    WALSH_LENGTH2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField _AUX_PILOT_WALSH2 = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
                    _AUX_PILOT_WALSH2.Decode(frame, cursor, context, (WALSH_LENGTH2 + 6u));
                    AUX_PILOT_WALSH2 = _AUX_PILOT_WALSH2;
                    #endregion
                    #region DecodeConditionalFields
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
