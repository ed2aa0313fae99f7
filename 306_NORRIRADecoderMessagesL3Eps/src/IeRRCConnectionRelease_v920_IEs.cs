namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRelease_v920_IEs
    {
        #region Fields
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private TagcellInfoList_r9 _optionalcellInfoList_r9;
        private IeRRCConnectionRelease_v1020_IEs _optionalnonCriticalExtension;
        #endregion

        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this._bitmapOfOptionalFlags;
            }
            internal set
            {
                this._bitmapOfOptionalFlags = value;
            }
        }

        public TagcellInfoList_r9 OptionalcellInfoList_r9
        {
            get
            {
                return this._optionalcellInfoList_r9;
            }
            internal set
            {
                this._optionalcellInfoList_r9 = value;
            }
        }

        public IeRRCConnectionRelease_v1020_IEs OptionalnonCriticalExtension
        {
            get
            {
                return this._optionalnonCriticalExtension;
            }
            internal set
            {
                this._optionalnonCriticalExtension = value;
            }
        }
        #endregion
    

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlagsVar = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlagsVar.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = _bitmapOfOptionalFlagsVar;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            TagcellInfoList_r9 _optionalcellInfoList_r9Var = new TagcellInfoList_r9();
            _optionalcellInfoList_r9Var.Decode(frame, cursor, context);
            this.OptionalcellInfoList_r9 = _optionalcellInfoList_r9Var;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeRRCConnectionRelease_v1020_IEs _optionalnonCriticalExtensionVar = new IeRRCConnectionRelease_v1020_IEs();
            _optionalnonCriticalExtensionVar.Decode(frame, cursor, context);
            this.OptionalnonCriticalExtension = _optionalnonCriticalExtensionVar;
        }
        }
        #endregion
    

        #region Nested Types
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcellInfoList_r9
        {
            #region Fields
            private byte _choiceEllipsis = ((byte)0);
            private TagNormalScope _optionalNormalScope;
            private TagExtendedScope _optionalExtendedScope;
            #endregion

            #region Properties
            public byte choiceEllipsis
            {
                get
                {
                    return this._choiceEllipsis;
                }
                internal set
                {
                    this._choiceEllipsis = value;
                }
            }

            public TagNormalScope OptionalNormalScope
            {
                get
                {
                    return this._optionalNormalScope;
                }
                internal set
                {
                    this._optionalNormalScope = value;
                }
            }

            public TagExtendedScope OptionalExtendedScope
            {
                get
                {
                    return this._optionalExtendedScope;
                }
                internal set
                {
                    this._optionalExtendedScope = value;
                }
            }
            #endregion
        

            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.choiceEllipsis = ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                if ((this.choiceEllipsis == 0))
                {
                TagNormalScope _optionalNormalScopeVar = new TagNormalScope();
                _optionalNormalScopeVar.Decode(frame, cursor, context);
                this.OptionalNormalScope = _optionalNormalScopeVar;
                }
                else
                {
                    TagExtendedScope _optionalExtendedScopeVar = new TagExtendedScope();
                    _optionalExtendedScopeVar.Decode(frame, cursor, context);
                    this.OptionalExtendedScope = _optionalExtendedScopeVar;
                }
            }
            #endregion

            #region Nested Types
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNormalScope
            {
                #region Fields
                private byte __choice_2 = ((byte)0);
                private IeCellInfoListGERAN_r9 _optionalgeran_r9;
                private IeCellInfoListUTRA_FDD_r9 _optionalutra_FDD_r9;
                private IeCellInfoListUTRA_TDD_r9 _optionalutra_TDD_r9;
                #endregion
                
                #region Properties
                public byte _choice_2
                {
                    get
                    {
                        return this.__choice_2;
                    }
                    internal set
                    {
                        this.__choice_2 = value;
                    }
                }

                public IeCellInfoListGERAN_r9 Optionalgeran_r9
                {
                    get
                    {
                        return this._optionalgeran_r9;
                    }
                    internal set
                    {
                        this._optionalgeran_r9 = value;
                    }
                }

                public IeCellInfoListUTRA_FDD_r9 Optionalutra_FDD_r9
                {
                    get
                    {
                        return this._optionalutra_FDD_r9;
                    }
                    internal set
                    {
                        this._optionalutra_FDD_r9 = value;
                    }
                }

                public IeCellInfoListUTRA_TDD_r9 Optionalutra_TDD_r9
                {
                    get
                    {
                        return this._optionalutra_TDD_r9;
                    }
                    internal set
                    {
                        this._optionalutra_TDD_r9 = value;
                    }
                }
                #endregion
                
                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                switch (this._choice_2)
                {
                    case 0:
                        {
                            IeCellInfoListGERAN_r9 _optionalgeran_r9Var = new IeCellInfoListGERAN_r9();
                            _optionalgeran_r9Var.Decode(frame, cursor, context);
                            this.Optionalgeran_r9 = _optionalgeran_r9Var;
                            break;
                        }
                    case 1:
                        {
                            IeCellInfoListUTRA_FDD_r9 _optionalutra_FDD_r9Var = new IeCellInfoListUTRA_FDD_r9();
                            _optionalutra_FDD_r9Var.Decode(frame, cursor, context);
                            this.Optionalutra_FDD_r9 = _optionalutra_FDD_r9Var;
                            break;
                        }
                    case 2:
                        {
                            IeCellInfoListUTRA_TDD_r9 _optionalutra_TDD_r9Var = new IeCellInfoListUTRA_TDD_r9();
                            _optionalutra_TDD_r9Var.Decode(frame, cursor, context);
                            this.Optionalutra_TDD_r9 = _optionalutra_TDD_r9Var;
                            break;
                        }
                }
                }
                #endregion
            
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtendedScope
            {
                #region Fields
                private byte __choice_3 = ((byte)0);
                private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _numberOfExtendedBytes;
                private IeCellInfoListUTRA_TDD_r10 _optionalutra_TDD_r10;
                #endregion
                
                #region Properties
                public byte _choice_3
                {
                    get
                    {
                        return this.__choice_3;
                    }
                    internal set
                    {
                        this.__choice_3 = value;
                    }
                }

                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
                {
                    get
                    {
                        return this._numberOfExtendedBytes;
                    }
                    internal set
                    {
                        this._numberOfExtendedBytes = value;
                    }
                }

                public IeCellInfoListUTRA_TDD_r10 Optionalutra_TDD_r10
                {
                    get
                    {
                        return this._optionalutra_TDD_r10;
                    }
                    internal set
                    {
                        this._optionalutra_TDD_r10 = value;
                    }
                }
                #endregion
                
                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._choice_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _numberOfExtendedBytesVar = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                        _numberOfExtendedBytesVar.Decode(frame, cursor, context);
                        this.NumberOfExtendedBytes = _numberOfExtendedBytesVar;
                    }
                cursor.PushBitLimit((8 * this.NumberOfExtendedBytes.value));
                try
                    {
                switch (this._choice_3)
                        {
                        case 0:
                            {
                                IeCellInfoListUTRA_TDD_r10 _optionalutra_TDD_r10Var = new IeCellInfoListUTRA_TDD_r10();
                                _optionalutra_TDD_r10Var.Decode(frame, cursor, context);
                                this.Optionalutra_TDD_r10 = _optionalutra_TDD_r10Var;
                                break;
                            }
                        }
                    }
                finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                #endregion
            
            }
            #endregion
        }
        #endregion
    }
}
