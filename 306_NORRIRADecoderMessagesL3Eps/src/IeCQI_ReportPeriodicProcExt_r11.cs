namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// Extensions for periodic CQI reports
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportPeriodicProcExt_r11
    {
        private byte priv_ellipsis;
        private IeAsn1OptionalBitmap priv_BitmapOfOptionalFlags;
        private IeCQI_ReportPeriodicProcExtId_r11 priv_cqi_ReportPeriodicProcExtId_r11;
        private UInt16 priv_cqi_pmi_ConfigIndex_r11;
        private byte priv__choice_2;
        private TagwidebandCQI_r11 priv_OptionalwidebandCQI_r11;
        private TagsubbandCQI_r11 priv_OptionalsubbandCQI_r11;
        private UInt16? priv_Optionalri_ConfigIndex_r11;
        private Tagcsi_ConfigIndex_r11 priv_Optionalcsi_ConfigIndex_r11;
        private TagExtension priv_OptionalExtension;
        
        /// <summary>
        /// ASN.1 Extension Marker
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.priv_ellipsis;
            }

            internal set
            {
                this.priv_ellipsis = value;
            }
        }

        /// <summary>
        /// Represents the flags for optional values
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.priv_BitmapOfOptionalFlags;
            }

            internal set
            {
                this.priv_BitmapOfOptionalFlags = value;
            }
        }

        public IeCQI_ReportPeriodicProcExtId_r11 cqi_ReportPeriodicProcExtId_r11
        {
            get
            {
                return this.priv_cqi_ReportPeriodicProcExtId_r11;
            }

            internal set
            {
                this.priv_cqi_ReportPeriodicProcExtId_r11 = value;
            }
        }

        /// <summary>
        /// Carries the cqi-PMI-ConfigIndex related to CMR for CQI/PMI/RI reporting
        /// </summary>
        public UInt16 cqi_pmi_ConfigIndex_r11
        {
            get
            {
                return this.priv_cqi_pmi_ConfigIndex_r11;
            }

            internal set
            {
                this.priv_cqi_pmi_ConfigIndex_r11 = value;
            }
        }

        /// <summary>
        /// NOT FOR PUBLIC USE. ASN.1 choice field.
        /// </summary>
        public byte _choice_2
        {
            get
            {
                return this.priv__choice_2;
            }

            internal set
            {
                this.priv__choice_2 = value;
            }
        }

        /// <summary>
        /// This field is specified only for the WidebandCQI.
        /// </summary>
        public TagwidebandCQI_r11 OptionalwidebandCQI_r11
        {
            get
            {
                return this.priv_OptionalwidebandCQI_r11;
            }

            internal set
            {
                this.priv_OptionalwidebandCQI_r11 = value;
            }
        }

        /// <summary>
        /// This field is specified only for the SubbandCQI.
        /// </summary>
        public TagsubbandCQI_r11 OptionalsubbandCQI_r11
        {
            get
            {
                return this.priv_OptionalsubbandCQI_r11;
            }

            internal set
            {
                this.priv_OptionalsubbandCQI_r11 = value;
            }
        }

        /// <summary>
        /// Carries the ri-ConfigIndex related to CMR for PMI/RI reporting
        /// </summary>
        public UInt16? Optionalri_ConfigIndex_r11
        {
            get
            {
                return this.priv_Optionalri_ConfigIndex_r11;
            }

            internal set
            {
                this.priv_Optionalri_ConfigIndex_r11 = value;
            }
        }

        /// <summary>
        /// CSI_Configindex for info on CSI-RS configuration as defined in TS 36.331 
        /// </summary>
        public Tagcsi_ConfigIndex_r11 Optionalcsi_ConfigIndex_r11
        {
            get
            {
                return this.priv_Optionalcsi_ConfigIndex_r11;
            }

            internal set
            {
                this.priv_Optionalcsi_ConfigIndex_r11 = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get
            {
                return this.priv_OptionalExtension;
            }

            internal set
            {
                this.priv_OptionalExtension = value;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var _optionalflags = new IeAsn1OptionalBitmap();
            _optionalflags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = _optionalflags;
            var _cqi_ReportPeriodicProcExtId_r11 = new IeCQI_ReportPeriodicProcExtId_r11();
            _cqi_ReportPeriodicProcExtId_r11.Decode(frame, cursor, context);
            this.cqi_ReportPeriodicProcExtId_r11 = _cqi_ReportPeriodicProcExtId_r11;
            this.cqi_pmi_ConfigIndex_r11 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            switch (this._choice_2)
            {
                case 0:
                    var _widebandcqi_r11 = new TagwidebandCQI_r11();
                    _widebandcqi_r11.Decode(frame, cursor, context);
                    this.OptionalwidebandCQI_r11 = _widebandcqi_r11;
                    break;
                case 1:
                    var _subbandcqi_r11 = new TagsubbandCQI_r11();
                    _subbandcqi_r11.Decode(frame, cursor, context);
                    this.OptionalsubbandCQI_r11 = _subbandcqi_r11;
                    break;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalri_ConfigIndex_r11 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var _csi_configindex_r11 = new Tagcsi_ConfigIndex_r11();
                _csi_configindex_r11.Decode(frame, cursor, context);
                this.Optionalcsi_ConfigIndex_r11 = _csi_configindex_r11;
            }
            if (this.ellipsis == 1)
            {
                var _extension = new TagExtension();
                _extension.Decode(frame, cursor, context);
                this.OptionalExtension = _extension;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagwidebandCQI_r11
        {
            private IeAsn1OptionalBitmap priv_BitmapOfOptionalFlagswidebandCQI_r11;
            private Tagcsi_ReportMode_r11 priv_Optionalcsi_ReportMode_r11;

            /// <summary>
            /// Represents the flags for optional values
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagswidebandCQI_r11
            {
                get
                {
                    return this.priv_BitmapOfOptionalFlagswidebandCQI_r11;
                }

                internal set
                {
                    this.priv_BitmapOfOptionalFlagswidebandCQI_r11 = value;
                }
            }

            /// <summary>
            /// If the field is not present, the UE may ignore the periodicity offset within one CSI cycle i.e. periodicityFactor-r11.
            /// </summary>
            public Tagcsi_ReportMode_r11 Optionalcsi_ReportMode_r11
            {
                get
                {
                    return this.priv_Optionalcsi_ReportMode_r11;
                }

                internal set
                {
                    this.priv_Optionalcsi_ReportMode_r11 = value;
                }
            }

            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var _optionalflags = new IeAsn1OptionalBitmap();
                _optionalflags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagswidebandCQI_r11 = _optionalflags;
                
                if (this.BitmapOfOptionalFlagswidebandCQI_r11.BitFlagIsValidAndEnabled(0))
                {
                    var _csi_reportmode_r11 = new Tagcsi_ReportMode_r11();
                    _csi_reportmode_r11.Decode(frame, cursor, context);
                    this.Optionalcsi_ReportMode_r11 = _csi_reportmode_r11;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagcsi_ReportMode_r11
            {
                private byte priv_csi_ReportMode_r11;

                /// <summary>
                /// TRUE means submode2 for PMI/RI reporting. FALSE means submode 1 for PMI/RI reporting as defined in 36.213
                /// </summary>
                public byte csi_ReportMode_r11
                {
                    get
                    {
                        return this.priv_csi_ReportMode_r11;
                    }

                    internal set
                    {
                        this.priv_csi_ReportMode_r11 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.csi_ReportMode_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsubbandCQI_r11
        {
            private byte priv_k;
            private byte priv_periodicityFactor_r11;

            /// <summary>
            /// The UE shall compute CQI assuming transmission on one out of k preferred sub-bands. The set S of subband is divided into J bandwidth parts (BP) where J is 1 for 6 to 7 PRBs, 2 for 8 to 10 PRBs, 3 for 11 to 26 PRBs, 4 for 27 to 63 PRBs, 5 for 64 to 110 PRBs. For each bandwidth part j, a subset S(j) of k preferred sub-bands from S(j) is selected by the UE. If no k is signaled by higher layer, the value of k for each bandwidth part is as defined in TS 36.213. Otherwise the value of signaled k is used as value for each bandwidth part.
            /// </summary>
            public byte k
            {
                get
                {
                    return this.priv_k;
                }

                internal set
                {
                    this.priv_k = value;
                }
            }

            /// <summary>
            /// The periodicity of the reports of the best-M average reporting is different from the fixed periodic reporting. It is signaled separately through RRC signaling. The applicable factor is selected among 2, 4, 6, 8.
            /// </summary>
            public byte periodicityFactor_r11
            {
                get
                {
                    return this.priv_periodicityFactor_r11;
                }

                internal set
                {
                    this.priv_periodicityFactor_r11 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.k = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                this.periodicityFactor_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcsi_ConfigIndex_r11
        {
            private byte priv__choice_4;
            private Tagrelease priv_Optionalrelease;
            private Tagsetup priv_Optionalsetup;

            /// <summary>
            /// NOT FOR PUBLIC USE. ASN.1 choice field.
            /// </summary>
            public byte _choice_4
            {
                get
                {
                    return this.priv__choice_4;
                }

                internal set
                {
                    this.priv__choice_4 = value;
                }
            }

            /// <summary>
            /// This field is specified only for the Release.
            /// </summary>
            public Tagrelease Optionalrelease
            {
                get
                {
                    return this.priv_Optionalrelease;
                }

                internal set
                {
                    this.priv_Optionalrelease = value;
                }
            }

            /// <summary>
            /// This field is specified only for the Setup.
            /// </summary>
            public Tagsetup Optionalsetup
            {
                get
                {
                    return this.priv_Optionalsetup;
                }

                internal set
                {
                    this.priv_Optionalsetup = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                
                switch (this._choice_4)
                {
                    case 0:
                        var _release = new Tagrelease();
                        _release.Decode(frame, cursor, context);
                        this.Optionalrelease = _release;
                        break;
                    case 1:
                        var _setup = new Tagsetup();
                        _setup.Decode(frame, cursor, context);
                        this.Optionalsetup = _setup;
                        break;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagrelease
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagsetup
            {
                private IeAsn1OptionalBitmap priv_BitmapOfOptionalFlagssetup;
                private UInt16 priv_cqi_pmi_ConfigIndex2_r11;
                private UInt16? priv_Optionalri_ConfigIndex2_r11;

                /// <summary>
                /// Represents the flags for optional values
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup
                {
                    get
                    {
                        return this.priv_BitmapOfOptionalFlagssetup;
                    }

                    internal set
                    {
                        this.priv_BitmapOfOptionalFlagssetup = value;
                    }
                }

                /// <summary>
                /// Carries the cqi-PMI-ConfigIndex2 related to CMR for CQI/PMI/RI reporting 
                /// </summary>
                public UInt16 cqi_pmi_ConfigIndex2_r11
                {
                    get
                    {
                        return this.priv_cqi_pmi_ConfigIndex2_r11;
                    }

                    internal set
                    {
                        this.priv_cqi_pmi_ConfigIndex2_r11 = value;
                    }
                }

                /// <summary>
                /// Carries the ri-ConfigIndex2 related to CMR for PMI/RI
                /// </summary>
                public UInt16? Optionalri_ConfigIndex2_r11
                {
                    get
                    {
                        return this.priv_Optionalri_ConfigIndex2_r11;
                    }

                    internal set
                    {
                        this.priv_Optionalri_ConfigIndex2_r11 = value;
                    }
                }

                [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
                [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var _optionalflags = new IeAsn1OptionalBitmap();
                    _optionalflags.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagssetup = _optionalflags;
                    this.cqi_pmi_ConfigIndex2_r11 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                    
                    if (this.BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0))
                    {
                        this.Optionalri_ConfigIndex2_r11 = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                    }
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber priv_BitmapLength;

            // BitmapLength + 1
            private IeAsn1OptionalBitmap priv_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition priv_UnknownExtensionAddition;

            /// <summary>
            /// This indicates the total length of the bitmap in bits
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.priv_BitmapLength;
                }

                internal set
                {
                    this.priv_BitmapLength = value;
                }
            }

            /// <summary>
            /// Represents the flags for optional values
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.priv_BitmapOfOptionalFlagsExtension;
                }

                internal set
                {
                    this.priv_BitmapOfOptionalFlagsExtension = value;
                }
            }

            /// <summary>
            /// NOT FOR PUBLIC USE. ASN.1 sequence structure.
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.priv_UnknownExtensionAddition;
                }

                internal set
                {
                    this.priv_UnknownExtensionAddition = value;
                }
            }

            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "[CONVERT TOOL: Elimination of Out arguments] Ensure the out arguments [cursor, context] are validated here")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var _bitmaplength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                _bitmaplength.Decode(frame, cursor, context);
                this.BitmapLength = _bitmaplength;
                var _optionalflags = new IeAsn1OptionalBitmap();
                _optionalflags.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = _optionalflags;
                var _unknownextensionaddition = new IeAsn1PerUnknownExtensionAddition();
                _unknownextensionaddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = _unknownextensionaddition;
            }
        }
    }
}
