namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCSI_RS_ConfigNZP_r11
    {
        private byte _ellipsis;
        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private IeCSI_RS_ConfigNZPId_r11 _csi_RS_ConfigNZPId_r11;
        private byte _antennaPortsCount_r11;
        private byte _resourceConfig_r11;
        private byte _subframeConfig_r11;
        private UInt16 _scramblingIdentity_r11;
        private Tagqcl_CRS_Info_r11 _optionalqcl_CRS_Info_r11;
        private TagExtension _optionalExtension;

        public byte ellipsis
        {
            get
            {
                return _ellipsis;
            }
            internal set
            {
                _ellipsis = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return _bitmapOfOptionalFlags;
            }
            internal set
            {
                _bitmapOfOptionalFlags = value;
            }
        }

        public IeCSI_RS_ConfigNZPId_r11 csi_RS_ConfigNZPId_r11
        {
            get
            {
                return _csi_RS_ConfigNZPId_r11;
            }
            internal set
            {
                _csi_RS_ConfigNZPId_r11 = value;
            }
        }

        public byte antennaPortsCount_r11
        {
            get
            {
                return _antennaPortsCount_r11;
            }
            internal set
            {
                _antennaPortsCount_r11 = value;
            }
        }

        public byte resourceConfig_r11
        {
            get
            {
                return _resourceConfig_r11;
            }
            internal set
            {
                _resourceConfig_r11 = value;
            }
        }

        public byte subframeConfig_r11
        {
            get
            {
                return _subframeConfig_r11;
            }
            internal set
            {
                _subframeConfig_r11 = value;
            }
        }

        public UInt16 scramblingIdentity_r11
        {
            get
            {
                return _scramblingIdentity_r11;
            }
            internal set
            {
                _scramblingIdentity_r11 = value;
            }
        }

        public Tagqcl_CRS_Info_r11 Optionalqcl_CRS_Info_r11
        {
            get
            {
                return _optionalqcl_CRS_Info_r11;
            }
            internal set
            {
                _optionalqcl_CRS_Info_r11 = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get
            {
                return _optionalExtension;
            }
            internal set
            {
                _optionalExtension = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        
            IeAsn1OptionalBitmap ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1); BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;

            IeCSI_RS_ConfigNZPId_r11 ieCsi_RS_ConfigNZPId_r11 = new IeCSI_RS_ConfigNZPId_r11();
            ieCsi_RS_ConfigNZPId_r11.Decode(frame, cursor, context); csi_RS_ConfigNZPId_r11 = ieCsi_RS_ConfigNZPId_r11;
            antennaPortsCount_r11 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)); 
            resourceConfig_r11 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)); 
            subframeConfig_r11 = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            scramblingIdentity_r11 = (UInt16) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)); 
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagqcl_CRS_Info_r11 ieOptionalqcl_CRS_Info_r11 = new Tagqcl_CRS_Info_r11();
                ieOptionalqcl_CRS_Info_r11.Decode(frame, cursor, context); Optionalqcl_CRS_Info_r11 = ieOptionalqcl_CRS_Info_r11;
            }

            if (ellipsis == 1)
            {
                TagExtension ieOptionalExtension = new TagExtension();
                ieOptionalExtension.Decode(frame, cursor, context); OptionalExtension = ieOptionalExtension;
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagqcl_CRS_Info_r11
        {
            private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsqcl_CRS_Info_r11;
            private UInt16 _qcl_ScramblingIdentity_r11;
            private byte _crs_PortsCount_r11;
            private Tagmbsfn_SubframeConfigList_r11 _optionalmbsfn_SubframeConfigList_r11;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsqcl_CRS_Info_r11
            {
                get
                {
                    return _bitmapOfOptionalFlagsqcl_CRS_Info_r11;
                }
                internal set
                {
                    _bitmapOfOptionalFlagsqcl_CRS_Info_r11 = value;
                }
            }

            public UInt16 qcl_ScramblingIdentity_r11
            {
                get
                {
                    return _qcl_ScramblingIdentity_r11;
                }
                internal set
                {
                    _qcl_ScramblingIdentity_r11 = value;
                }
            }

            public byte crs_PortsCount_r11
            {
                get
                {
                    return _crs_PortsCount_r11;
                }
                internal set
                {
                    _crs_PortsCount_r11 = value;
                }
            }

            public Tagmbsfn_SubframeConfigList_r11 Optionalmbsfn_SubframeConfigList_r11
            {
                get
                {
                    return _optionalmbsfn_SubframeConfigList_r11;
                }
                internal set
                {
                    _optionalmbsfn_SubframeConfigList_r11 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsqcl_CRS_Info_r11 = new IeAsn1OptionalBitmap();
                ieBitmapOfOptionalFlagsqcl_CRS_Info_r11.Decode(frame, cursor, context, 1); BitmapOfOptionalFlagsqcl_CRS_Info_r11 = ieBitmapOfOptionalFlagsqcl_CRS_Info_r11;
                qcl_ScramblingIdentity_r11 = (UInt16) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)); 
                crs_PortsCount_r11 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)); 
                if (BitmapOfOptionalFlagsqcl_CRS_Info_r11.BitFlagIsValidAndEnabled(0))
                {
                    Tagmbsfn_SubframeConfigList_r11 ieOptionalmbsfn_SubframeConfigList_r11 = new Tagmbsfn_SubframeConfigList_r11();
                    ieOptionalmbsfn_SubframeConfigList_r11.Decode(frame, cursor, context); Optionalmbsfn_SubframeConfigList_r11 = ieOptionalmbsfn_SubframeConfigList_r11;
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagmbsfn_SubframeConfigList_r11
            {
                private byte _choice2;
                private Tagrelease _optionalrelease;
                private IeMBSFN_SubframeConfigList _optionalsetupsubframeConfigList;

                public byte _choice_2
                {
                    get
                    {
                        return _choice2;
                    }
                    internal set
                    {
                        _choice2 = value;
                    }
                }

                public Tagrelease Optionalrelease
                {
                    get
                    {
                        return _optionalrelease;
                    }
                    internal set
                    {
                        _optionalrelease = value;
                    }
                }

                public IeMBSFN_SubframeConfigList OptionalsetupsubframeConfigList
                {
                    get
                    {
                        return _optionalsetupsubframeConfigList;
                    }
                    internal set
                    {
                        _optionalsetupsubframeConfigList = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_2 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    switch (_choice_2)
                    {
                        case 0:
                            {
                                Tagrelease ieOptionalrelease = new Tagrelease();
                                ieOptionalrelease.Decode(frame, cursor, context); Optionalrelease = ieOptionalrelease;
                                return;
                            }
                        case 1:
                            {
                                IeMBSFN_SubframeConfigList ieOptionalsetupsubframeConfigList = new IeMBSFN_SubframeConfigList();
                                {
                                ieOptionalsetupsubframeConfigList.Decode(frame, cursor, context); OptionalsetupsubframeConfigList = ieOptionalsetupsubframeConfigList;
                                }
                                return;
                            }
                    }
                }

                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagrelease
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return _bitmapLength;
                }
                internal set
                {
                    _bitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return _bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    _bitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return _unknownExtensionAddition;
                }
                internal set
                {
                    _unknownExtensionAddition = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber ieBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieBitmapLength.Decode(frame, cursor, context); BitmapLength = ieBitmapLength;

                IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                ieBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1); BitmapOfOptionalFlagsExtension = ieBitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition ieUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0); UnknownExtensionAddition = ieUnknownExtensionAddition;
            }
        }
    }
}
