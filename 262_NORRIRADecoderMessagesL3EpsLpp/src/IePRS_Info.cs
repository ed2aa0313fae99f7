#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IePRS_Info
    {
        private byte _ellipsis;
        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { this._ellipsis = value; }
        }
        private byte _extensionMarker0;
        public byte extensionMarker0
        {
            get { return _extensionMarker0; }
            internal set { this._extensionMarker0 = value; }
        }
        private byte? _Optionalprs_Bandwidth;
        public byte? Optionalprs_Bandwidth
        {
            get { return _Optionalprs_Bandwidth; }
            internal set { this._Optionalprs_Bandwidth = value; }
        }
        private IeAsn1PerSemiConstrainedWholeNumber _Optionalprs_BandwidthExtension;
        public IeAsn1PerSemiConstrainedWholeNumber Optionalprs_BandwidthExtension
        {
            get { return _Optionalprs_BandwidthExtension; }
            internal set { this._Optionalprs_BandwidthExtension = value; }
        }
        private ushort _prs_ConfigurationIndex;
        public ushort prs_ConfigurationIndex
        {
            get { return _prs_ConfigurationIndex; }
            internal set { this._prs_ConfigurationIndex = value; }
        }
        private byte _extensionMarker1;
        public byte extensionMarker1
        {
            get { return _extensionMarker1; }
            internal set { this._extensionMarker1 = value; }
        }
        private byte? _OptionalnumDL_Frames;
        public byte? OptionalnumDL_Frames
        {
            get { return _OptionalnumDL_Frames; }
            internal set { this._OptionalnumDL_Frames = value; }
        }
        private IeAsn1PerSemiConstrainedWholeNumber _OptionalnumDL_FramesExtension;
        public IeAsn1PerSemiConstrainedWholeNumber OptionalnumDL_FramesExtension
        {
            get { if (this._OptionalnumDL_FramesExtension == null) { return null; } else { return this._OptionalnumDL_FramesExtension; } }
            internal set { this._OptionalnumDL_FramesExtension = value; }
        }
        private TagExtension _OptionalExtension;
        public TagExtension OptionalExtension
        {
            get { return _OptionalExtension; }
            internal set { this._OptionalExtension = value; }
        }
        #region DECODE
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ellipsis = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.extensionMarker0 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.extensionMarker0 == 0)
            {
                this.Optionalprs_Bandwidth = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            else
            {
                IeAsn1PerSemiConstrainedWholeNumber templocalprs_BandwidthExtensionDecoded = new IeAsn1PerSemiConstrainedWholeNumber();
                templocalprs_BandwidthExtensionDecoded.Decode(frame, cursor, context);
                this.Optionalprs_BandwidthExtension = (templocalprs_BandwidthExtensionDecoded);
            }
            this.prs_ConfigurationIndex = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

            this.extensionMarker1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.extensionMarker1 != 0)
            {
                IeAsn1PerSemiConstrainedWholeNumber templocalnumDL_FramesExtensionDecoded = new IeAsn1PerSemiConstrainedWholeNumber();
                templocalnumDL_FramesExtensionDecoded.Decode(frame, cursor, context);
                this.OptionalnumDL_FramesExtension = (templocalnumDL_FramesExtensionDecoded);
            }
            else
            {
                this.OptionalnumDL_Frames = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            if (this.ellipsis == 1)
            {
                TagExtension templocalExtensionDecoded = new TagExtension();
                templocalExtensionDecoded.Decode(frame, cursor, context);
                this.OptionalExtension = (templocalExtensionDecoded);
            }
        }
        #endregion
        #region Constructor
        public IePRS_Info()
        {
        }
        #endregion
        #region TagExtension
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _BitmapLength; }
                internal set { this._BitmapLength = value; }
            }
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; }
            }
            private Tagprs_MutingInfo_r9 _Optionalprs_MutingInfo_r9;
            public Tagprs_MutingInfo_r9 Optionalprs_MutingInfo_r9
            {
                get { if (this._Optionalprs_MutingInfo_r9 == null) { return null; } else { return this._Optionalprs_MutingInfo_r9; } }
                internal set { this._Optionalprs_MutingInfo_r9 = value; }
            }
            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _UnknownExtensionAddition; }
                internal set { this._UnknownExtensionAddition = value; }
            }
            #region DECODE
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber templocalBitmapLengthDecoded = new IeAsn1NormallySmallNonNegativeWholeNumber();
                templocalBitmapLengthDecoded.Decode(frame, cursor, context);
                this.BitmapLength = (templocalBitmapLengthDecoded);

                IeAsn1OptionalBitmap templocalBitmapOfOptionalFlagsExtensionDecoded = new IeAsn1OptionalBitmap();
                templocalBitmapOfOptionalFlagsExtensionDecoded.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                BitmapOfOptionalFlagsExtension = (templocalBitmapOfOptionalFlagsExtensionDecoded);

                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    Tagprs_MutingInfo_r9 templocalprs_MutingInfo_r9Decoded = new Tagprs_MutingInfo_r9();
                    templocalprs_MutingInfo_r9Decoded.Decode(frame, cursor, context);
                    this.Optionalprs_MutingInfo_r9 = (templocalprs_MutingInfo_r9Decoded);
                }
                IeAsn1PerUnknownExtensionAddition templocalUnknownExtensionAdditionDecoded = new IeAsn1PerUnknownExtensionAddition();
                templocalUnknownExtensionAdditionDecoded.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                this.UnknownExtensionAddition = (templocalUnknownExtensionAdditionDecoded);
            }
            #endregion
            #region Constructor
            public TagExtension()
            {
            }
            #endregion
            #region Tagprs_MutingInfo_r9
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class Tagprs_MutingInfo_r9
            {
                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get { return _ExtensionFieldLength0; }
                    internal set { this._ExtensionFieldLength0 = value; }
                }
                private byte _choiceEllipsis;
                public byte choiceEllipsis
                {
                    get { return _choiceEllipsis; }
                    internal set { this._choiceEllipsis = value; }
                }
                private TagNormalScope _Optional;
                public TagNormalScope OptionalNormalScope
                {
                    get { return _Optional; }
                    internal set { this._Optional = value; }
                }
                private TagExtendedScope _OptionalExtendedScope;
                public TagExtendedScope OptionalExtendedScope
                {
                    get { return _OptionalExtendedScope; }
                    internal set { this._OptionalExtendedScope = value; }
                }
                #region DECODE
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber templocalExtensionFieldLength0Decoded = new IeAsn1PerSemiConstrainedWholeNumber();
                    templocalExtensionFieldLength0Decoded.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = (templocalExtensionFieldLength0Decoded);

                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try
                    {
                        this.choiceEllipsis = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        if (this.choiceEllipsis == 0)
                        {
                            TagNormalScope templocalOptionalDecoded = new TagNormalScope();
                            templocalOptionalDecoded.Decode(frame, cursor, context);
                            this.OptionalNormalScope = (templocalOptionalDecoded);
                        }
                        else
                        {
                            TagExtendedScope templocalOptionalExtendedScopeDecoded = new TagExtendedScope();
                            templocalOptionalExtendedScopeDecoded.Decode(frame, cursor, context);
                            this.OptionalExtendedScope = (templocalOptionalExtendedScopeDecoded);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                #endregion
                #region Constructor
                public Tagprs_MutingInfo_r9()
                {
                }
                #endregion
                #region TagNormalScope
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.SerializableAttribute()]
                public class TagNormalScope
                {
                    private byte m__choice_2;
                    public byte _choice_2
                    {
                        get { return m__choice_2; }
                        internal set { this.m__choice_2 = value; }
                    }
                    private Tagpo2_r9 _Optional;
                    public Tagpo2_r9 Optionalpo2_r9
                    {
                        get { return _Optional; }
                        internal set { this._Optional = value; }
                    }
                    private Tagpo4_r9 _Optionalpo4_r9;
                    public Tagpo4_r9 Optionalpo4_r9
                    {
                        get { return _Optionalpo4_r9; }
                        internal set { this._Optionalpo4_r9 = value; }
                    }
                    private Tagpo8_r9 _Optionalpo8_r9;
                    public Tagpo8_r9 Optionalpo8_r9
                    {
                        get { return _Optionalpo8_r9; }
                        internal set { this._Optionalpo8_r9 = value; }
                    }
                    private Tagpo16_r9 _Optional3;
                    public Tagpo16_r9 Optionalpo16_r9
                    {
                        get { return _Optional3; }
                        internal set { this._Optional3 = value; }
                    }
                    #region DECODE
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        switch (this._choice_2)
                        {
                            case (byte)0:
                                {
                                    Tagpo2_r9 templocalpo2_r9Decoded = new Tagpo2_r9();
                                    templocalpo2_r9Decoded.Decode(frame, cursor, context);
                                    this.Optionalpo2_r9 = (templocalpo2_r9Decoded);
                                    break;
                                }
                            case (byte)1:
                                {
                                    Tagpo4_r9 templocalOptional2Decoded = new Tagpo4_r9();
                                    templocalOptional2Decoded.Decode(frame, cursor, context);
                                    this.Optionalpo4_r9 = (templocalOptional2Decoded);
                                    break;
                                }
                            case (byte)2:
                                {
                                    Tagpo8_r9 templocalOptional1Decoded = new Tagpo8_r9();
                                    templocalOptional1Decoded.Decode(frame, cursor, context);
                                    this.Optionalpo8_r9 = (templocalOptional1Decoded);
                                    break;
                                }
                            case (byte)3:
                                {
                                    Tagpo16_r9 templocalOptional3Decoded = new Tagpo16_r9();
                                    templocalOptional3Decoded.Decode(frame, cursor, context);
                                    this.Optionalpo16_r9 = (templocalOptional3Decoded);
                                    break;
                                }
                        }
                    }
                    #endregion
                    #region Constructor
                    public TagNormalScope()
                    {
                    }
                    #endregion
                    #region OptionalBitStrings
                    #region Tagpo2_r9
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.SerializableAttribute()]
                    public class Tagpo2_r9
                    {
                        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_po2_r9;
                        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_po2_r9
                        {
                            get { if (this.m__BitStringArray_po2_r9 != null) { return m__BitStringArray_po2_r9; } else { this.m__BitStringArray_po2_r9 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>()); return this.m__BitStringArray_po2_r9; } }
                            internal set { this.m__BitStringArray_po2_r9 = value; }
                        }
                        #region DECODE
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            List<byte> _localCollectionDec0 = new List<byte>(2);
                            for (int _indexDec0 = 0; _indexDec0 < 2; _indexDec0++)
                            {
                                _localCollectionDec0.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_po2_r9 = (new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_localCollectionDec0));
                        }
                        #endregion
                        #region Constructor
                        public Tagpo2_r9()
                        {
                        }
                        #endregion
                    }
                    #endregion
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.SerializableAttribute()]
                    public class Tagpo4_r9
                    {
                        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_po4_r9;
                        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_po4_r9
                        {
                            get { if (this.m__BitStringArray_po4_r9 != null) { return m__BitStringArray_po4_r9; } else { this.m__BitStringArray_po4_r9 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>()); return this.m__BitStringArray_po4_r9; } }
                            internal set { this.m__BitStringArray_po4_r9 = value; }
                        }
                        #region DECODE
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            List<byte> _localCollectionDec0 = new List<byte>(4);
                            for (int _indexDec0 = 0; _indexDec0 < 4; _indexDec0++)
                            {
                                _localCollectionDec0.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_po4_r9 = (new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_localCollectionDec0));
                        }
                        #endregion
                        #region Constructor
                        public Tagpo4_r9()
                        {
                        }
                        #endregion
                    }
                    #region Tagpo8_r9
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.SerializableAttribute()]
                    public class Tagpo8_r9
                    {
                        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_po8_r9;
                        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_po8_r9
                        {
                            get { if (this.m__BitStringArray_po8_r9 != null) { return m__BitStringArray_po8_r9; } else { this.m__BitStringArray_po8_r9 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>()); return this.m__BitStringArray_po8_r9; } }
                            internal set { this.m__BitStringArray_po8_r9 = value; }
                        }
                        #region DECODE
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            List<byte> _localCollectionDec0 = new List<byte>(8);
                            for (int _indexDec0 = 0; _indexDec0 < 8; _indexDec0++)
                            {
                                _localCollectionDec0.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_po8_r9 = (new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_localCollectionDec0));
                        }
                        #endregion
                        #region Constructor
                        public Tagpo8_r9()
                        {
                        }
                        #endregion
                    }
                    #endregion
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [System.SerializableAttribute()]
                    public class Tagpo16_r9
                    {
                        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_po16_r9;
                        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_po16_r9
                        {
                            get { if (this.m__BitStringArray_po16_r9 != null) { return m__BitStringArray_po16_r9; } else { this.m__BitStringArray_po16_r9 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>()); return this.m__BitStringArray_po16_r9; } }
                            internal set { this.m__BitStringArray_po16_r9 = value; }
                        }
                        #region DECODE
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            List<byte> _localCollectionDec0 = new List<byte>(16);
                            for (int _indexDec0 = 0; _indexDec0 < 16; _indexDec0++)
                            {
                                _localCollectionDec0.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                            }
                            _BitStringArray_po16_r9 = (new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_localCollectionDec0));
                        }
                        #endregion
                        #region Constructor
                        public Tagpo16_r9()
                        {
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
                #region TagExtendedScope
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [System.SerializableAttribute()]
                public class TagExtendedScope
                {
                    private byte m__choice_3;
                    public byte _choice_3
                    {
                        get { return m__choice_3; }
                        internal set { this.m__choice_3 = value; }
                    }
                    private IeAsn1PerSemiConstrainedWholeNumber _NumberOfExtendedBytes;
                    public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
                    {
                        get { return _NumberOfExtendedBytes; }
                        internal set { this._NumberOfExtendedBytes = value; }
                    }
                    #region DECODE
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this._choice_3 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                        IeAsn1PerSemiConstrainedWholeNumber templocalNumberOfExtendedBytesDecoded = new IeAsn1PerSemiConstrainedWholeNumber();
                        templocalNumberOfExtendedBytesDecoded.Decode(frame, cursor, context);
                        this.NumberOfExtendedBytes = (templocalNumberOfExtendedBytesDecoded);

                        cursor.PushBitLimit(8 * this.NumberOfExtendedBytes.value);
                        try
                        {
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
        #endregion
    }
    #pragma warning restore 1591
}
