using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeExplicitListOfARFCNs
    {
        #region Fields

        /// <summary>
        /// 32 element sequence
        /// </summary>
        private ReadOnlyCollection<IeARFCN_ValueGERAN> m__sequence_1;
        /// <summary>
        /// Size field (32) for 'm__sequence_1'
        /// </summary>
        private byte _m__sequence_1_size;
        #endregion

        #region Properties

        /// <summary>
        /// Size field (32) for '_sequence_1'
        /// </summary>
        public byte _sequence_1_size
        {
            get { return _m__sequence_1_size; }
            internal set
            {
                _m__sequence_1_size = value;
            }
        }

        /// <summary>
        /// sequence of size (32)
        /// </summary>
        public ReadOnlyCollection<IeARFCN_ValueGERAN> _sequence_1
        {
            get
            {
                if ( null == m__sequence_1 ) m__sequence_1 = new ReadOnlyCollection<IeARFCN_ValueGERAN>( new List<IeARFCN_ValueGERAN>() ); return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        #endregion

        #region Methods

        #region Decoding routines

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            _sequence_1_size = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );

            int count = 32 < _sequence_1_size ? 32 : _sequence_1_size;

            List<IeARFCN_ValueGERAN> items = new List<IeARFCN_ValueGERAN>( count );

            for ( int i = 0; i < 32 && i < _sequence_1_size; i++ )
            {
                var temp = new IeARFCN_ValueGERAN();

                temp.Decode( frame, cursor, context );

                items.Add( temp );
            }

            _sequence_1 = new ReadOnlyCollection<IeARFCN_ValueGERAN>( items );
        }

        #endregion

        #endregion

    }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeIRAT_ParametersCDMA2000_1XRTT_v1020
    {
        #region Fields

        /// <summary>
        /// dummy IE
        /// </summary>
        private IeDummyIE _m_e_CSFB_dual_1XRTT_r10;
        #endregion

        #region Properties

        /// <summary>
        /// dummy IE
        /// </summary>
        public IeDummyIE e_CSFB_dual_1XRTT_r10
        {
            get { return _m_e_CSFB_dual_1XRTT_r10; }
            internal set { _m_e_CSFB_dual_1XRTT_r10 = value; }
        }

        #endregion

        #region Methods

        #region Decoding routines

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            var temp = new IeDummyIE();

            temp.Decode( frame, cursor, context );

            e_CSFB_dual_1XRTT_r10 = temp;
        }

        #endregion

        #endregion

    }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeCellsToAddMod
    {
        #region Fields

        /// <summary>
        /// primitive field : cellIndex
        /// </summary>
        private byte _m_cellIndex;
        /// <summary>
        /// primitive field : physCellId
        /// </summary>
        private IePhysCellId _m_physCellId;
        /// <summary>
        /// primitive field : cellIndividualOffset
        /// </summary>
        private Q_OffsetRange _m_cellIndividualOffset;
        #endregion

        #region Properties

        /// <summary>
        /// primitive field : cellIndex
        /// </summary>
        public byte cellIndex
        {
            get { return _m_cellIndex; }
            internal set { _m_cellIndex = value; }
        }

        /// <summary>
        /// primitive field : physCellId
        /// </summary>
        public IePhysCellId physCellId
        {
            get { return _m_physCellId; }
            internal set { _m_physCellId = value; }
        }

        /// <summary>
        /// primitive field : cellIndividualOffset
        /// </summary>
        public Q_OffsetRange cellIndividualOffset
        {
            get { return _m_cellIndividualOffset; }
            internal set { _m_cellIndividualOffset = value; }
        }

        #endregion

        #region Methods

        #region Decoding routines

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            cellIndex = ( byte )( ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1 );

            var temp = new IePhysCellId();

            temp.Decode( frame, cursor, context );

            physCellId = temp;

            int value = ( int )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );

            cellIndividualOffset = ( Q_OffsetRange )value;
        }

        #endregion

        #endregion

    }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeRadioResourceConfigDedicatedSCell_r10
    {
        #region Fields

        /// <summary>
        /// primitive field : ellipsis
        /// </summary>
        private byte _m_ellipsis;
        /// <summary>
        /// optional bitmap
        /// </summary>
        private IeAsn1OptionalBitmap _m_BitmapOfOptionalFlags;
        /// <summary>
        /// 'physicalConfigDedicatedSCell_r10' optional field
        /// </summary>
        private IePhysicalConfigDedicatedSCell_r10 _m_opt_physicalConfigDedicatedSCell_r10;
        /// <summary>
        /// 'optionalextension' optional field
        /// </summary>
        private TagExtension _m_opt_optionalextension;
        #endregion

        #region Properties

        /// <summary>
        /// primitive field : ellipsis
        /// </summary>
        public byte ellipsis
        {
            get { return _m_ellipsis; }
            internal set
            {
                _m_ellipsis = value;
            }
        }

        /// <summary>
        /// optional bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _m_BitmapOfOptionalFlags; }
            internal set
            {
                _m_BitmapOfOptionalFlags = value;
            }
        }

        /// <summary>
        /// 'physicalConfigDedicatedSCell_r10' optional field
        /// </summary>
        public IePhysicalConfigDedicatedSCell_r10 OptionalphysicalConfigDedicatedSCell_r10
        {
            get { return _m_opt_physicalConfigDedicatedSCell_r10; }
            internal set { _m_opt_physicalConfigDedicatedSCell_r10 = value; }
        }

        /// <summary>
        /// 'optionalextension' optional field
        /// </summary>
        public TagExtension OptionalExtension
        {
            get { return _m_opt_optionalextension; }
            internal set { _m_opt_optionalextension = value; }
        }

        #endregion

        #region Methods

        #region Decoding routines

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            ellipsis = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

            IeAsn1OptionalBitmap bitMap = new IeAsn1OptionalBitmap();

            bitMap.Decode( frame, cursor, context, 1 );

            BitmapOfOptionalFlags = bitMap;

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {
                IePhysicalConfigDedicatedSCell_r10 phyConfig = new IePhysicalConfigDedicatedSCell_r10();
                phyConfig.Decode( frame, cursor, context );
                OptionalphysicalConfigDedicatedSCell_r10 = phyConfig;
            }

            if ( 1 == ellipsis )
            {
                IeRadioResourceConfigDedicatedSCell_r10.TagExtension extension = new IeRadioResourceConfigDedicatedSCell_r10.TagExtension();
                extension.Decode( frame, cursor, context );
                OptionalExtension = extension;
            }
        }

        #endregion

        #endregion

        [Serializable]
        [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TagExtension
        {
            #region Fields

            /// <summary>
            /// 'BitmapLength' field
            /// </summary> 
            private IeAsn1NormallySmallNonNegativeWholeNumber _m_BitmapLength;
            /// <summary>
            /// 'OptionalBitmapExtension' field
            /// </summary> 
            private IeAsn1OptionalBitmap _m_BitmapOfOptionalFlagsExtension;
            /// <summary>
            /// 'OptionalVersionBlock36' field
            /// </summary> 
            private TagVersionBlock36 _m_opt_VersionBlock36;
            /// <summary>
            /// 'UnknownExtensionAddition' field
            /// </summary> 
            private IeAsn1PerUnknownExtensionAddition _m_UnknownExtensionAddition;
            #endregion

            #region Properties

            /// <summary>
            /// 'BitmapLength' field
            /// </summary>  
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _m_BitmapLength; }
                internal set
                {
                    _m_BitmapLength = value;
                }
            }

            /// <summary>
            /// 'OptionalBitmapExtension' field
            /// </summary>  
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _m_BitmapOfOptionalFlagsExtension; }
                internal set
                {
                    _m_BitmapOfOptionalFlagsExtension = value;
                }
            }

            /// <summary>
            /// 'OptionalVersionBlock36' field
            /// </summary>  
            public TagVersionBlock36 OptionalVersionBlock36
            {
                get { return _m_opt_VersionBlock36; }
                internal set { _m_opt_VersionBlock36 = value; }
            }

            /// <summary>
            /// 'UnknownExtensionAddition' field
            /// </summary>  
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _m_UnknownExtensionAddition; }
                internal set { _m_UnknownExtensionAddition = value; }
            }
            #endregion

            #region Methods

            #region Decoding routines

            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();

                bitmapLength.Decode( frame, cursor, context );

                BitmapLength = bitmapLength;

                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();

                bitmap.Decode( frame, cursor, context, BitmapLength.Value + 1 );

                BitmapOfOptionalFlagsExtension = bitmap;

                if ( BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled( 0 ) )
                {
                    TagVersionBlock36 versionBlock36 = new TagVersionBlock36();
                    versionBlock36.Decode( frame, cursor, context );
                    OptionalVersionBlock36 = versionBlock36;
                }

                IeAsn1PerUnknownExtensionAddition unknownExtension = new IeAsn1PerUnknownExtensionAddition();

                unknownExtension.Decode( frame, cursor, context, BitmapOfOptionalFlagsExtension, 1 );

                UnknownExtensionAddition = unknownExtension;
            }

            #endregion

            #endregion

            [Serializable]
            [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
            public class TagVersionBlock36
            {
                #region Fields

                /// <summary>
                /// 'ExtensionFieldLength0' field
                /// </summary> 
                private IeAsn1PerSemiConstrainedWholeNumber _m_ExtensionFieldLength0;
                /// <summary>
                /// 'OptionalBitmapExtension' field
                /// </summary> 
                private IeAsn1OptionalBitmap _m_BitmapOfOptionalFlags;
                /// <summary>
                /// 'mac_MainConfigSCell_r11' optional field
                /// </summary>
                private IeMAC_MainConfigSCell_r11 _m_opt_mac_MainConfigSCell_r11;
                #endregion

                #region Properties

                /// <summary>
                /// 'ExtensionFieldLength0' field
                /// </summary>  
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get { return _m_ExtensionFieldLength0; }
                    internal set { _m_ExtensionFieldLength0 = value; }
                }

                /// <summary>
                /// 'OptionalBitmapExtension' field
                /// </summary>  
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get { return _m_BitmapOfOptionalFlags; }
                    internal set
                    {
                        _m_BitmapOfOptionalFlags = value;
                    }
                }

                /// <summary>
                /// 'mac_MainConfigSCell_r11' optional field
                /// </summary>
                public IeMAC_MainConfigSCell_r11 Optionalmac_MainConfigSCell_r11
                {
                    get { return _m_opt_mac_MainConfigSCell_r11; }
                    internal set { _m_opt_mac_MainConfigSCell_r11 = value; }
                }

                #endregion

                #region Methods

                #region Decoding routines

                public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
                {
                    var extensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();

                    extensionFieldLength0.Decode( frame, cursor, context );

                    ExtensionFieldLength0 = extensionFieldLength0;

                    cursor.PushBitLimit( 8 * ExtensionFieldLength0.value );
                    try
                    {
                        var bitmap = new IeAsn1OptionalBitmap();

                        bitmap.Decode( frame, cursor, context, 1 );

                        BitmapOfOptionalFlags = bitmap;

                        if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
                        {
                            var mac_MainConfigSCell_r11 = new IeMAC_MainConfigSCell_r11();

                            mac_MainConfigSCell_r11.Decode( frame, cursor, context );

                            Optionalmac_MainConfigSCell_r11 = mac_MainConfigSCell_r11;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                #endregion

                #endregion

            }
        }
    }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeNeighCellsPerBandclassCDMA2000_v920
    {
        #region Fields

        /// <summary>
        /// primitive field : physCellIdList_v920
        /// </summary>
        private IePhysCellIdListCDMA2000_v920 _m_physCellIdList_v920;
        #endregion

        #region Properties

        /// <summary>
        /// primitive field : physCellIdList_v920
        /// </summary>
        public IePhysCellIdListCDMA2000_v920 physCellIdList_v920
        {
            get { return _m_physCellIdList_v920; }
            internal set { _m_physCellIdList_v920 = value; }
        }

        #endregion

        #region Methods

        #region Decoding routines

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            var temp = new IePhysCellIdListCDMA2000_v920();

            temp.Decode( frame, cursor, context );

            physCellIdList_v920 = temp;
        }

        #endregion

        #endregion

    }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeMeasResultList2EUTRA_r9
    {
        #region Fields

        /// <summary>
        /// 8 element sequence
        /// </summary>
        private ReadOnlyCollection<IeMeasResult2EUTRA_r9> m__sequence_1;
        /// <summary>
        /// Size field (8) for 'm__sequence_1'
        /// </summary>
        private byte _m__sequence_1_size;
        #endregion

        #region Properties

        /// <summary>
        /// Size field (8) for '_sequence_1'
        /// </summary>
        public byte _sequence_1_size
        {
            get { return _m__sequence_1_size; }
            internal set
            {
                _m__sequence_1_size = value;
            }
        }

        /// <summary>
        /// sequence of size (8)
        /// </summary>
        public ReadOnlyCollection<IeMeasResult2EUTRA_r9> _sequence_1
        {
            get
            {
                if ( null == m__sequence_1 ) m__sequence_1 = new ReadOnlyCollection<IeMeasResult2EUTRA_r9>( new List<IeMeasResult2EUTRA_r9>() ); return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        #endregion

        #region Methods

        #region Decoding routines

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            _sequence_1_size = ( byte )( ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1 );

            int count = 8 < _sequence_1_size ? 8 : _sequence_1_size;

            List<IeMeasResult2EUTRA_r9> items = new List<IeMeasResult2EUTRA_r9>( count );

            for ( int i = 0; i < 8 && i < _sequence_1_size; i++ )
            {
                var temp = new IeMeasResult2EUTRA_r9();

                temp.Decode( frame, cursor, context );

                items.Add( temp );
            }

            _sequence_1 = new ReadOnlyCollection<IeMeasResult2EUTRA_r9>( items );
        }

        #endregion

        #endregion

    }

    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeCellsToAddModUTRA_FDD
    {
        #region Fields

        /// <summary>
        /// primitive field : cellIndex
        /// </summary>
        private byte _m_cellIndex;
        /// <summary>
        /// primitive field : physCellId
        /// </summary>
        private IePhysCellIdUTRA_FDD _m_physCellId;
        #endregion

        #region Properties

        /// <summary>
        /// primitive field : cellIndex
        /// </summary>
        public byte cellIndex
        {
            get { return _m_cellIndex; }
            internal set { _m_cellIndex = value; }
        }

        /// <summary>
        /// primitive field : physCellId
        /// </summary>
        public IePhysCellIdUTRA_FDD physCellId
        {
            get { return _m_physCellId; }
            internal set { _m_physCellId = value; }
        }

        #endregion

        #region Methods

        #region Decoding routines

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            cellIndex = ( byte )( ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1 );

            IePhysCellIdUTRA_FDD temp = new IePhysCellIdUTRA_FDD();

            temp.Decode( frame, cursor, context );

            physCellId = temp;
        }
        #endregion

        #endregion

    }
}
