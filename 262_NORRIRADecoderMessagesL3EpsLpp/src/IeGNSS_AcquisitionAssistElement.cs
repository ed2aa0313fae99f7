using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// Auto-generated from ASN.1 type "IeGNSS-AcquisitionAssistElement"
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_AcquisitionAssistElement
    {
        private byte ellipsisField;
        public byte ellipsis
        {
            get
            {
                return ellipsisField;
            }
            internal set
            {
                ellipsisField = value;
            }
        }

        private IeSV_ID svIDField;
        public IeSV_ID svID
        {
            get
            {
                return svIDField;
            }
            internal set
            {
                svIDField = value;
            }
        }

        private short doppler0Field;
        public short doppler0
        {
            get
            {
                return doppler0Field;
            }
            internal set
            {
                doppler0Field = value;
            }
        }

        private byte doppler1Field;
        public byte doppler1
        {
            get
            {
                return doppler1Field;
            }
            internal set
            {
                doppler1Field = value;
            }
        }

        private byte dopplerUncertaintyField;
        public byte dopplerUncertainty
        {
            get
            {
                return dopplerUncertaintyField;
            }
            internal set
            {
                dopplerUncertaintyField = value;
            }
        }

        private ushort codePhaseField;
        public ushort codePhase
        {
            get
            {
                return codePhaseField;
            }
            internal set
            {
                codePhaseField = value;
            }
        }

        private byte intCodePhaseField;
        public byte intCodePhase
        {
            get
            {
                return intCodePhaseField;
            }
            internal set
            {
                intCodePhaseField = value;
            }
        }

        private byte codePhaseSearchWindowField;
        public byte codePhaseSearchWindow
        {
            get
            {
                return codePhaseSearchWindowField;
            }
            internal set
            {
                codePhaseSearchWindowField = value;
            }
        }

        private ushort azimuthField;
        public ushort azimuth
        {
            get
            {
                return azimuthField;
            }
            internal set
            {
                azimuthField = value;
            }
        }

        private byte elevationField;
        public byte elevation
        {
            get
            {
                return elevationField;
            }
            internal set
            {
                elevationField = value;
            }
        }

        /// <summary>
        /// Extension class, containing all the optional elements for the extension root.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return bitmapLengthField;
                }
                internal set
                {
                    bitmapLengthField = value;
                }
            }

            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return bitmapOfOptionalFlagsExtensionField;
                }
                internal set
                {
                    bitmapOfOptionalFlagsExtensionField = value;
                }
            }

            /// <summary>
            /// Extension class, containing all the optional elements for the extension addition Tag0.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension0
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0Field;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return extensionFieldLength0Field;
                    }
                    internal set
                    {
                        extensionFieldLength0Field = value;
                    }
                }

                private byte codePhase1023Field;
                public byte codePhase1023
                {
                    get
                    {
                        return codePhase1023Field;
                    }
                    internal set
                    {
                        codePhase1023Field = value;
                    }
                }

                /// <summary>
                /// Decode this instance of type 'TagExtension0' from the bitstream.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength0.Decode(frame, cursor, context);

                    cursor.PushBitLimit((int)(8 * (ExtensionFieldLength0.value)));
                    try
                    {
                        codePhase1023 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            private TagExtension0 optionalExtension0Field;
            public TagExtension0 OptionalExtension0
            {
                get
                {
                    return optionalExtension0Field;
                }
                internal set
                {
                    optionalExtension0Field = value;
                }
            }

            /// <summary>
            /// Extension class, containing all the optional elements for the extension addition Tagdoppler_uncertainty_ext_r10.
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdopplerUncertaintyExt_r10
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength1Field;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get
                    {
                        return extensionFieldLength1Field;
                    }
                    internal set
                    {
                        extensionFieldLength1Field = value;
                    }
                }

                private byte extensionMarker0Field;
                public byte extensionMarker0
                {
                    get
                    {
                        return extensionMarker0Field;
                    }
                    internal set
                    {
                        extensionMarker0Field = value;
                    }
                }

                private byte? dopplerUncertaintyExtField;
                public byte? OptionaldopplerUncertaintyExt_r10
                {
                    get
                    {
                        return dopplerUncertaintyExtField;
                    }
                    internal set
                    {
                        dopplerUncertaintyExtField = value;
                    }
                }

                private IeAsn1PerSemiConstrainedWholeNumber dopplerUncertaintyExtExtensionField;
                public IeAsn1PerSemiConstrainedWholeNumber OptionaldopplerUncertaintyExt_r10Extension
                {
                    get
                    {
                        return dopplerUncertaintyExtExtensionField;
                    }
                    internal set
                    {
                        dopplerUncertaintyExtExtensionField = value;
                    }
                }

                /// <summary>
                /// Decode this instance of type 'TagdopplerUncertaintyExt_r10' from the bitstream.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength1.Decode(frame, cursor, context);

                    cursor.PushBitLimit((int)(8 * (ExtensionFieldLength1.value)));
                    try
                    {
                        extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        if (extensionMarker0 == 0)
                        {
                            OptionaldopplerUncertaintyExt_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        }
                        else
                        {
                            IeAsn1PerSemiConstrainedWholeNumber newItem = new IeAsn1PerSemiConstrainedWholeNumber();
                            newItem.Decode(frame, cursor, context);
                            OptionaldopplerUncertaintyExt_r10Extension = newItem;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            private TagdopplerUncertaintyExt_r10 optionalDopplerUncertaintyExtField;
            public TagdopplerUncertaintyExt_r10 OptionaldopplerUncertaintyExt_r10
            {
                get
                {
                    return optionalDopplerUncertaintyExtField;
                }
                internal set
                {
                    optionalDopplerUncertaintyExtField = value;
                }
            }

            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return unknownExtensionAdditionField;
                }
                internal set
                {
                    unknownExtensionAdditionField = value;
                }
            }

            /// <summary>
            /// Decode this instance of type 'TagExtension' from the bitstream.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);

                BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);

                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    OptionalExtension0 = new TagExtension0();
                    OptionalExtension0.Decode(frame, cursor, context);
                }

                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    OptionaldopplerUncertaintyExt_r10 = new TagdopplerUncertaintyExt_r10();
                    OptionaldopplerUncertaintyExt_r10.Decode(frame, cursor, context);
                }

                UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 2);
            }
        }

        private TagExtension optionalExtensionField;
        public TagExtension OptionalExtension
        {
            get
            {
                return optionalExtensionField;
            }
            internal set
            {
                optionalExtensionField = value;
            }
        }

        /// <summary>
        /// Decode this instance of type 'IeGNSS_AcquisitionAssistElement' from the bitstream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            svID = new IeSV_ID();
            svID.Decode(frame, cursor, context);
            doppler0 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2048);
            doppler1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            dopplerUncertainty = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            codePhase = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            intCodePhase = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            codePhaseSearchWindow = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            azimuth = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            elevation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            if (ellipsis == 1)
            {
                OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }
    }
}
