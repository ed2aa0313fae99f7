namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>SoundingRS_UL_ConfigDedicatedAperiodic_r10 field. </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSoundingRS_UL_ConfigDedicatedAperiodic_r10
    {
        private byte m__choice_2;

        /// <summary>SoundingRS_UL_ConfigDedicatedAperiodic_r10 field. </summary>
        public byte _choice_2
        {
            get
            {
                return this.m__choice_2;
            }

            internal set
            {
                this.m__choice_2 = value;
            }
        }

        /// <summary>SoundingRS_UL_ConfigDedicatedAperiodic_r10 field. </summary>
        public Tagrelease Optionalrelease
        {
            get
            {
                return this.m_Optionalrelease;
            }

            internal set
            {
                this.m_Optionalrelease = value;
            }
        }

        private Tagrelease m_Optionalrelease;

        /// <summary>SoundingRS_UL_ConfigDedicatedAperiodic_r10 field. </summary>
        public Tagsetup Optionalsetup
        {
            get
            {
                return this.m_Optionalsetup;
            }

            internal set
            {
                this.m_Optionalsetup = value;
            }
        }

        private Tagsetup m_Optionalsetup;

        /// <summary>Decodes the current IE from the data frame.</summary>
        /// <param name="frame">The data frame to decode from.</param>
        /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
        /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                    {
                        Tagrelease val0 = new Tagrelease();
                        val0.Decode(frame, cursor, context);
                        this.Optionalrelease = val0;
                        break;
                    }

                case 1:
                    {
                        Tagsetup val1 = new Tagsetup();
                        val1.Decode(frame, cursor, context);
                        this.Optionalsetup = val1;
                        break;
                    }

                default:
                    return;
            }
        }

        /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10"/> field. </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {

            /// <summary>Decodes the current IE from the data frame.</summary>
            /// <param name="frame">The data frame to decode from.</param>
            /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
            /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10"/> field. </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagssetup;

            /// <summary>Tagsetup field. </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup
            {
                get
                {
                    return this.m_BitmapOfOptionalFlagssetup;
                }

                internal set
                {
                    this.m_BitmapOfOptionalFlagssetup = value;
                }
            }

            private byte m_srs_ConfigIndexAp_r10;

            /// <summary>Tagsetup field. </summary>
            public byte srs_ConfigIndexAp_r10
            {
                get
                {
                    return this.m_srs_ConfigIndexAp_r10;
                }

                internal set
                {
                    this.m_srs_ConfigIndexAp_r10 = value;
                }
            }

            private Tagsrs_ConfigApDCI_Format4_r10 m_Optionalsrs_ConfigApDCI_Format4_r10;

            /// <summary>Tagsetup field. </summary>
            public Tagsrs_ConfigApDCI_Format4_r10 Optionalsrs_ConfigApDCI_Format4_r10
            {
                get
                {
                    return this.m_Optionalsrs_ConfigApDCI_Format4_r10;
                }

                internal set
                {
                    this.m_Optionalsrs_ConfigApDCI_Format4_r10 = value;
                }
            }

            private Tagsrs_ActivateAp_r10 m_Optionalsrs_ActivateAp_r10;

            /// <summary>Tagsetup field. </summary>
            public Tagsrs_ActivateAp_r10 Optionalsrs_ActivateAp_r10
            {
                get
                {
                    return this.m_Optionalsrs_ActivateAp_r10;
                }

                internal set
                {
                    this.m_Optionalsrs_ActivateAp_r10 = value;
                }
            }

            /// <summary>Decodes the current IE from the data frame.</summary>
            /// <param name="frame">The data frame to decode from.</param>
            /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
            /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap val0 = new IeAsn1OptionalBitmap();
                val0.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagssetup = val0;
                this.srs_ConfigIndexAp_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                if (this.BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0))
                {
                    Tagsrs_ConfigApDCI_Format4_r10 val1 = new Tagsrs_ConfigApDCI_Format4_r10();
                    val1.Decode(frame, cursor, context);
                    this.Optionalsrs_ConfigApDCI_Format4_r10 = val1;
                }

                if (this.BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(1))
                {
                    Tagsrs_ActivateAp_r10 val2 = new Tagsrs_ActivateAp_r10();
                    val2.Decode(frame, cursor, context);
                    this.Optionalsrs_ActivateAp_r10 = val2;
                }
            }

            /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup"/> field. </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagsrs_ConfigApDCI_Format4_r10
            {
                private byte m__sequence_1_size;

                /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ConfigApDCI_Format4_r10"/> field. </summary>
                public byte _sequence_1_size
                {
                    get
                    {
                        return this.m__sequence_1_size;
                    }

                    internal set
                    {
                        this.m__sequence_1_size = value;
                    }
                }

                private ReadOnlyCollection<IeSRS_ConfigAp_r10> m__sequence_1;

                /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ConfigApDCI_Format4_r10"/> field. </summary>
                public ReadOnlyCollection<IeSRS_ConfigAp_r10> _sequence_1
                {
                    get
                    {
                        if (this.m__sequence_1 == null)
                        {
                            this.m__sequence_1 = new ReadOnlyCollection<IeSRS_ConfigAp_r10>(new List<IeSRS_ConfigAp_r10>());
                        }

                        return this.m__sequence_1;
                    }

                    internal set
                    {
                        this.m__sequence_1 = value;
                    }
                }

                /// <summary>Decodes the current IE from the data frame.</summary>
                /// <param name="frame">The data frame to decode from.</param>
                /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
                /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                    List<IeSRS_ConfigAp_r10> val0 = new List<IeSRS_ConfigAp_r10>(System.Math.Min(3, (int)_sequence_1_size));

                    for (int val1 = 0; val1 < 3; val1++)
                    {
                        if (val1 >= this._sequence_1_size)
                        {
                            break;
                        }

                        IeSRS_ConfigAp_r10 val2 = new IeSRS_ConfigAp_r10();
                        val2.Decode(frame, cursor, context);
                        val0.Add(val2);
                    }

                    this._sequence_1 = new ReadOnlyCollection<IeSRS_ConfigAp_r10>(val0);
                }
            }

            /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup"/> field. </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagsrs_ActivateAp_r10
            {
                private byte m__choice_4;

                /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ActivateAp_r10"/> field. </summary>
                public byte _choice_4
                {
                    get
                    {
                        return this.m__choice_4;
                    }

                    internal set
                    {
                        this.m__choice_4 = value;
                    }
                }

                private Tagrelease_1 m_Optionalrelease_1;

                /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ActivateAp_r10"/> field. </summary>
                public Tagrelease_1 Optionalrelease_1
                {
                    get
                    {
                        return this.m_Optionalrelease_1;
                    }

                    internal set
                    {
                        this.m_Optionalrelease_1 = value;
                    }
                }

                private Tagsetup_1 m_Optionalsetup_1;

                /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ActivateAp_r10"/> field. </summary>
                public Tagsetup_1 Optionalsetup_1
                {
                    get
                    {
                        return this.m_Optionalsetup_1;
                    }

                    internal set
                    {
                        this.m_Optionalsetup_1 = value;
                    }
                }

                /// <summary>Decodes the current IE from the data frame.</summary>
                /// <param name="frame">The data frame to decode from.</param>
                /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
                /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    switch (this._choice_4)
                    {
                        case 0:
                            {
                                Tagrelease_1 val0 = new Tagrelease_1();
                                val0.Decode(frame, cursor, context);
                                this.Optionalrelease_1 = val0;
                                break;
                            }

                        case 1:
                            {
                                Tagsetup_1 val1 = new Tagsetup_1();
                                val1.Decode(frame, cursor, context);
                                this.Optionalsetup_1 = val1;
                                break;
                            }

                        default:
                            return;
                    }
                }

                /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ActivateAp_r10"/> field. </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagrelease_1
                {

                    /// <summary>Decodes the current IE from the data frame.</summary>
                    /// <param name="frame">The data frame to decode from.</param>
                    /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
                    /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }

                /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ActivateAp_r10"/> field. </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagsetup_1
                {
                    private byte m_ellipsis;

                    /// <summary>Tagsetup_1 field. </summary>
                    public byte ellipsis
                    {
                        get
                        {
                            return this.m_ellipsis;
                        }

                        internal set
                        {
                            this.m_ellipsis = value;
                        }
                    }

                    private IeSRS_ConfigAp_r10 m_srs_ConfigApDCI_Format0_r10;

                    /// <summary>Tagsetup_1 field. </summary>
                    public IeSRS_ConfigAp_r10 srs_ConfigApDCI_Format0_r10
                    {
                        get
                        {
                            return this.m_srs_ConfigApDCI_Format0_r10;
                        }

                        internal set
                        {
                            this.m_srs_ConfigApDCI_Format0_r10 = value;
                        }
                    }

                    private IeSRS_ConfigAp_r10 m_srs_ConfigApDCI_Format1a2b2c_r10;

                    /// <summary>Tagsetup_1 field. </summary>
                    public IeSRS_ConfigAp_r10 srs_ConfigApDCI_Format1a2b2c_r10
                    {
                        get
                        {
                            return this.m_srs_ConfigApDCI_Format1a2b2c_r10;
                        }

                        internal set
                        {
                            this.m_srs_ConfigApDCI_Format1a2b2c_r10 = value;
                        }
                    }

                    private TagExtension m_OptionalExtension;

                    /// <summary>Tagsetup_1 field. </summary>
                    public TagExtension OptionalExtension
                    {
                        get
                        {
                            return this.m_OptionalExtension;
                        }

                        internal set
                        {
                            this.m_OptionalExtension = value;
                        }
                    }

                    /// <summary>Decodes the current IE from the data frame.</summary>
                    /// <param name="frame">The data frame to decode from.</param>
                    /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
                    /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        IeSRS_ConfigAp_r10 val0 = new IeSRS_ConfigAp_r10();
                        val0.Decode(frame, cursor, context);
                        this.srs_ConfigApDCI_Format0_r10 = val0;
                        IeSRS_ConfigAp_r10 val1 = new IeSRS_ConfigAp_r10();
                        val1.Decode(frame, cursor, context);
                        this.srs_ConfigApDCI_Format1a2b2c_r10 = val1;

                        if (this.ellipsis == 1)
                        {
                            TagExtension val2 = new TagExtension();
                            val2.Decode(frame, cursor, context);
                            this.OptionalExtension = val2;
                        }
                    }

                    /// <summary><see cref="IeSoundingRS_UL_ConfigDedicatedAperiodic_r10.Tagsetup.Tagsrs_ActivateAp_r10.Tagsetup_1"/> field. </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagExtension
                    {
                        private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;

                        /// <summary>TagExtension field. </summary>
                        public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
                        {
                            get
                            {
                                return this.m_BitmapLength;
                            }

                            internal set
                            {
                                this.m_BitmapLength = value;
                            }
                        }

                        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;

                        /// <summary>TagExtension field. </summary>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
                        {
                            get
                            {
                                return this.m_BitmapOfOptionalFlagsExtension;
                            }

                            internal set
                            {
                                this.m_BitmapOfOptionalFlagsExtension = value;
                            }
                        }

                        private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

                        /// <summary>TagExtension field. </summary>
                        public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
                        {
                            get
                            {
                                return this.m_UnknownExtensionAddition;
                            }

                            internal set
                            {
                                this.m_UnknownExtensionAddition = value;
                            }
                        }

                        /// <summary>Decodes the current IE from the data frame.</summary>
                        /// <param name="frame">The data frame to decode from.</param>
                        /// <param name="cursor">The cursor indicating the starting bit position of this IE.</param>
                        /// <param name="context">The DecoderContext in which the decoding is taking place.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1NormallySmallNonNegativeWholeNumber val0 = new IeAsn1NormallySmallNonNegativeWholeNumber();
                            val0.Decode(frame, cursor, context);
                            this.BitmapLength = val0;
                            IeAsn1OptionalBitmap val1 = new IeAsn1OptionalBitmap();
                            val1.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                            this.BitmapOfOptionalFlagsExtension = val1;
                            IeAsn1PerUnknownExtensionAddition val2 = new IeAsn1PerUnknownExtensionAddition();
                            val2.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                            this.UnknownExtensionAddition = val2;
                        }
                    }
                }
            }
        }
    }
}
