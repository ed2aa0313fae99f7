namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// OTDOA-ReferenceCellInfo
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOTDOA_ReferenceCellInfo
    {
        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: ellipsis
        /// </summary>
        private byte ellipsisField;
        
        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: bitmap of optional field flags
        /// </summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        
        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: physCellId
        /// </summary>
        private ushort physCellIdField;

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: cellGlobalId
        /// </summary>
        private NORRIRA.Decoder.Messages.L3EpsLpp.IeECGI cellGlobalId;

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: earfcnRef
        /// </summary>
        private NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA earfcnRef;

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: antennaPortConfig
        /// </summary>
        private TagantennaPortConfig antennaPortConfig;

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: extensionMarker1
        /// </summary>
        private byte extensionMarker1Field;
        
        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: cpLength
        /// </summary>
        private byte? cpLength;
        
        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: cpLengthExtension
        /// </summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber cpLengthExtension;

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: prsInfo
        /// </summary>
        private NORRIRA.Decoder.Messages.L3EpsLpp.IePRS_Info prsInfo;

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: ellipsis
        /// Information Element ellipsis field property.
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.ellipsisField;
            }
            internal set
            {
                this.ellipsisField = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: BitmapOfOptionalFlags
        /// Optional Field Bitmap 
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: physCellId
        /// Information Element physCellId field property.
        /// </summary>
        public ushort physCellId
        {
            get
            {
                return this.physCellIdField;
            }
            internal set
            {
                this.physCellIdField = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: cellGlobalId
        /// Information Element cellGlobalId optional field property.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IeECGI OptionalcellGlobalId
        {
            get
            {
                return this.cellGlobalId;
            }
            internal set
            {
                this.cellGlobalId = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: earfcnRef
        /// Information Element earfcnRef optional field property.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA OptionalearfcnRef
        {
            get
            {
                return this.earfcnRef;
            }
            internal set
            {
                this.earfcnRef = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: antennaPortConfig
        /// Information Element antennaPortConfig optional field property.
        /// </summary>
        public TagantennaPortConfig OptionalantennaPortConfig
        {
            get
            {
                return this.antennaPortConfig;
            }
            internal set
            {
                this.antennaPortConfig = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: extensionMarker1
        /// Information Element extensionMarker1 field property.
        /// </summary>
        public byte extensionMarker1
        {
            get
            {
                return this.extensionMarker1Field;
            }
            internal set
            {
                this.extensionMarker1Field = value;
            }
        }
        
        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: cpLength
        /// Information Element cpLength optional field property.
        /// </summary>
        public byte? OptionalcpLength
        {
            get
            {
                return this.cpLength;
            }
            internal set
            {
                this.cpLength = value;
            }
        }
        
        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: cpLengthExtension
        /// Information Element cpLengthExtension optional field property.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionalcpLengthExtension
        {
            get
            {
                return this.cpLengthExtension;
            }
            internal set
            {
                this.cpLengthExtension = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Field Name: prsInfo
        /// Information Element prsInfo optional field property.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IePRS_Info OptionalprsInfo
        {
            get
            {
                return this.prsInfo;
            }
            internal set
            {
                this.prsInfo = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Class Name: TagExtension
        /// Extension Field Wrapper
        /// </summary>
        private TagExtension optionalExtension;

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Class Name: TagExtension
        /// Extension Field Wrapper
        /// Field Name: optionalExtension
        /// Extension Field Optional field property.
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtension;
            }
            internal set
            {
                this.optionalExtension = value;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Class Name: IeOTDOA_ReferenceCellInfo
        /// Decoder method to interpret a byte array as an ASN.1 structure.
        /// </summary>
        /// <param name="frame">The current data frame containing the byte array to decode.</param>
        /// <param name="cursor">The bit-by-bit cursor pointing to the current position in the data frame's byte array.</param>
        /// <param name="context">The context information that is useful for nested members to make parsing decisions.</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ellipsis = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // OTDOA-ReferenceCellInfo - Bitmap of optionals
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmap;

            this.physCellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // cellGlobalId - IeECGI - optional field decoder.
                NORRIRA.Decoder.Messages.L3EpsLpp.IeECGI field = new NORRIRA.Decoder.Messages.L3EpsLpp.IeECGI();
                field.Decode(frame, cursor, context);
                this.OptionalcellGlobalId = field;
            }

            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // earfcnRef - IeARFCN_ValueEUTRA - optional field decoder.
                NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA field = new NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA();
                field.Decode(frame, cursor, context);
                this.OptionalearfcnRef = field;
            }

            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                // antennaPortConfig - TagantennaPortConfig - optional field decoder.
                TagantennaPortConfig field = new TagantennaPortConfig();
                field.Decode(frame, cursor, context);
                this.OptionalantennaPortConfig = field;
            }

            this.extensionMarker1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if(this.extensionMarker1 > 0)
            {
                // cpLengthExtension - IeAsn1PerSemiConstrainedWholeNumber - field decoder.
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber field = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                field.Decode(frame, cursor, context);
                this.OptionalcpLengthExtension = field;
            }
            else
            {
                // cpLength - byte - field decoder.
                this.OptionalcpLength = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                // prsInfo - IePRS_Info - optional field decoder.
                NORRIRA.Decoder.Messages.L3EpsLpp.IePRS_Info field = new NORRIRA.Decoder.Messages.L3EpsLpp.IePRS_Info();
                field.Decode(frame, cursor, context);
                this.OptionalprsInfo = field;
            }

            // if we have an unknown extension addition, decode it
            if(this.ellipsis == 1)
            {
                TagExtension extensionField = new TagExtension();
                extensionField.Decode(frame, cursor, context);
                this.OptionalExtension = extensionField;
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Class Name: IeOTDOA_ReferenceCellInfo
        /// Constructor method that initializes this instance.
        /// </summary>
        public IeOTDOA_ReferenceCellInfo()
        {
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Class Name: TagantennaPortConfig
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagantennaPortConfig
        {
            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Field Name: extensionMarker0
            /// </summary>
            private byte extensionMarker0Field;

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Field Name: antennaPortConfig
            /// </summary>
            private byte? antennaPortConfig;

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Field Name: antennaPortConfigExtension
            /// </summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber antennaPortConfigExtension;

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Field Name: extensionMarker0
            /// Information Element extensionMarker0 field property.
            /// </summary>
            public byte extensionMarker0
            {
                get
                {
                    return this.extensionMarker0Field;
                }
                internal set
                {
                    this.extensionMarker0Field = value;
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Field Name: antennaPortConfig
            /// Information Element antennaPortConfig optional field property.
            /// </summary>
            public byte? OptionalantennaPortConfig
            {
                get
                {
                    return this.antennaPortConfig;
                }
                internal set
                {
                    this.antennaPortConfig = value;
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Field Name: antennaPortConfigExtension
            /// Information Element antennaPortConfigExtension optional field property.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionalantennaPortConfigExtension
            {
                get
                {
                    return this.antennaPortConfigExtension;
                }
                internal set
                {
                    this.antennaPortConfigExtension = value;
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Decoder method to interpret a byte array as an ASN.1 structure.
            /// </summary>
            /// <param name="frame">The current data frame containing the byte array to decode.</param>
            /// <param name="cursor">The bit-by-bit cursor pointing to the current position in the data frame's byte array.</param>
            /// <param name="context">The context information that is useful for nested members to make parsing decisions.</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.extensionMarker0 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                
                if(this.extensionMarker0 > 0)
                {
                    // antennaPortConfigExtension - IeAsn1PerSemiConstrainedWholeNumber - optional field decoder.
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber field = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                    field.Decode(frame, cursor, context);
                    this.OptionalantennaPortConfigExtension = field;
                }
                else
                {
                    // antennaPortConfig - byte - optional field decoder.
                    this.OptionalantennaPortConfig = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagantennaPortConfig
            /// Constructor method that initializes this instance.
            /// </summary>
            public TagantennaPortConfig()
            {
            }
        }

        /// <summary>
        /// OTDOA-ReferenceCellInfo
        /// Class Name: TagExtension
        /// Extension Field Wrapper
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Field Name: BitmapLength
            /// </summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Field Name: BitmapOfOptionalFlagsExtension
            /// </summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Field Name: TagVersionBlock0
            /// </summary>
            private TagVersionBlock0 optionalVersionBlock0;

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Field Name: UnknownExtensionAddition
            /// </summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Field Name: BitmapLength
            /// Information Element BitmapLength field property.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLength;
                }
                internal set
                {
                    this.bitmapLength = value;
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Field Name: BitmapOfOptionalFlagsExtension
            /// TagExtension Optional Bitmap
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtension = value;
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Class Name: TagVersionBlock0
            /// Extension Field Wrapper
            /// Field Name: TagVersionBlock0
            /// </summary>
            public TagVersionBlock0 OptionalVersionBlock0
            {
                get
                {
                    return this.optionalVersionBlock0;
                }
                internal set
                {
                    this.optionalVersionBlock0 = value;
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Field Name: UnknownExtensionAddition
            /// Information Element UnknownExtensionAddition field property.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAddition;
                }
                internal set
                {
                    this.unknownExtensionAddition = value;
                }
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Decoder method to interpret a byte array as an ASN.1 structure.
            /// </summary>
            /// <param name="frame">The current data frame containing the byte array to decode.</param>
            /// <param name="cursor">The bit-by-bit cursor pointing to the current position in the data frame's byte array.</param>
            /// <param name="context">The context information that is useful for nested members to make parsing decisions.</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber lengthField = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                lengthField.Decode(frame, cursor, context);
                this.BitmapLength = lengthField;

                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapField = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapField.Decode(frame, cursor, context, this.BitmapLength.Value+1);
                this.BitmapOfOptionalFlagsExtension = bitmapField;

                if(this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    // optionalVersionBlock0 - TagVersionBlock0 - optional field decoder.
                    TagVersionBlock0 field = new TagVersionBlock0();
                    field.Decode(frame, cursor, context);
                    this.OptionalVersionBlock0 = field;
                }

                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition extensionField = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                extensionField.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                this.UnknownExtensionAddition = extensionField;
            }

            /// <summary>
            /// OTDOA-ReferenceCellInfo
            /// Class Name: TagExtension
            /// Class Name: TagVersionBlock0
            /// </summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock0
            {
                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Field Name: extensionFieldLength0
                /// </summary>
                private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0;

                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Field Name: bitmapOfOptionalFlags
                /// </summary>
                private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;

                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Field Name: earfcnRef-v9a0
                /// </summary>
                private NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA_v9a0 earfcnRef_v9a0;

                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Field Name: extensionFieldLength0
                /// Information Element extensionFieldLength0 field property.
                /// </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this.extensionFieldLength0;
                    }
                    internal set
                    {
                        this.extensionFieldLength0 = value;
                    }
                }

                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Field Name: BitmapOfOptionalFlags
                /// TagVersionBlock0 Optional Bitmap
                /// </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.bitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        this.bitmapOfOptionalFlags = value;
                    }
                }

                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Field Name: earfcnRef-v9a0
                /// Information Element earfcnRef-v9a0 optional field property.
                /// </summary>
                public NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA_v9a0 OptionalearfcnRef_v9a0
                {
                    get
                    {
                        return this.earfcnRef_v9a0;
                    }
                    internal set
                    {
                        this.earfcnRef_v9a0 = value;
                    }
                }

                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Decoder method to interpret a byte array as an ASN.1 structure.
                /// </summary>
                /// <param name="frame">The current data frame containing the byte array to decode.</param>
                /// <param name="cursor">The bit-by-bit cursor pointing to the current position in the data frame's byte array.</param>
                /// <param name="context">The context information that is useful for nested members to make parsing decisions.</param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // extensionFieldLength0 field decoder.
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber field = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                    field.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = field;

                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    try
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapField = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        bitmapField.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = bitmapField;

                        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            // earfcnRef_v9a0 - IeARFCN_ValueEUTRA_v9a0 - optional field decoder.
                            NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA_v9a0 optField = new NORRIRA.Decoder.Messages.L3EpsLpp.IeARFCN_ValueEUTRA_v9a0();
                            optField.Decode(frame, cursor, context);
                            this.OptionalearfcnRef_v9a0 = optField;
                        }
                    }
                    finally { cursor.PopBitLimit(); }
                }

                /// <summary>
                /// OTDOA-ReferenceCellInfo
                /// Class Name: TagExtension
                /// Class Name: TagVersionBlock0
                /// Constructor method that initializes this instance.
                /// </summary>
                public TagVersionBlock0()
                {
                }
            }
        }
    }
}
