namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    /// <summary>Table 10.5.2.33c SYSTEM INFORMATION TYPE 2quater Rest Octets</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeSystemInformation2quaterRestOctets
    {
        /// <summary>Rest Octets: BA_IND</summary>
        public byte BA_IND
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: BA_IND_3g</summary>
        public byte BA_IND_3g
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: MP_CHANGE_MARK</summary>
        public byte MP_CHANGE_MARK
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: SI2quater_INDEX</summary>
        public byte SI2quater_INDEX
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: SI2quater_COUNT</summary>
        public byte SI2quater_COUNT
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: MeasurementParameters</summary>
        public IeSystemInformation2quaterRestOctets.TagMeasurementParameters OptionalMeasurementParameters
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: GprsRealTimeDifference</summary>
        public IeGprsRealTimeDifferenceStruct OptionalGprsRealTimeDifference
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: GprsBsicDescription</summary>
        public IeGprsBsicDescriptionStruct OptionalGprsBsicDescription
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: GprsReportPriorityDescription</summary>
        public IeGprsRepPriorityDescriptionStruct OptionalGprsReportPriorityDescription
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: GprsMeasurementParametersDescription</summary>
        public IeGprsMeasParamStruct OptionalGprsMeasurementParametersDescription
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: NcMeasurementParameters</summary>
        public IeNcMeasurementParametersStruct OptionalNcMeasurementParameters
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: CcnExtensions</summary>
        public IeSystemInformation2quaterRestOctets.TagCcnExtensions OptionalCcnExtensions
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: Neigh3GCellDesc</summary>
        public Ie_3G_NeighbourCellDescStruct OptionalNeigh3GCellDesc
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: Meas3GParDesc</summary>
        public Ie_3G_Measurement_Parameters_DescriptionStruct OptionalMeas3GParDesc
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: Gprs3gMeasurementParametersDescription</summary>
        public IeGprs3GMeasurementParametersDescriptionStruct_11_2_4 OptionalGprs3gMeasurementParametersDescription
        {
            get;
            internal set;
        }

        /// <summary>Rest Octets: R5Space</summary>
        public IeSystemInformation2quaterRestOctets.TagR5Space OptionalR5Space
        {
            get;
            internal set;
        }

        /// <summary>To decode tag IeSystemInformation2quaterRestOctets</summary>
        /// <param name="frame">value</param>
        /// <param name="cursor">value</param>
        /// <param name="context">value</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BA_IND = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.BA_IND_3g = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.MP_CHANGE_MARK = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.SI2quater_INDEX = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.SI2quater_COUNT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                TagMeasurementParameters TagMeasurementParametersNewOptional = new TagMeasurementParameters();
                TagMeasurementParametersNewOptional.Decode(frame, cursor, context);
                this.OptionalMeasurementParameters = TagMeasurementParametersNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                IeGprsRealTimeDifferenceStruct IeGprsRealTimeDifferenceStructNewOptional = new IeGprsRealTimeDifferenceStruct();
                IeGprsRealTimeDifferenceStructNewOptional.Decode(frame, cursor, context);
                this.OptionalGprsRealTimeDifference = IeGprsRealTimeDifferenceStructNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                IeGprsBsicDescriptionStruct IeGprsBsicDescriptionStructNewOptional = new IeGprsBsicDescriptionStruct();
                IeGprsBsicDescriptionStructNewOptional.Decode(frame, cursor, context);
                this.OptionalGprsBsicDescription = IeGprsBsicDescriptionStructNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                IeGprsRepPriorityDescriptionStruct IeGprsRepPriorityDescriptionStructNewOptional = new IeGprsRepPriorityDescriptionStruct();
                IeGprsRepPriorityDescriptionStructNewOptional.Decode(frame, cursor, context);
                this.OptionalGprsReportPriorityDescription = IeGprsRepPriorityDescriptionStructNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                IeGprsMeasParamStruct IeGprsMeasParamStructNewOptional = new IeGprsMeasParamStruct();
                IeGprsMeasParamStructNewOptional.Decode(frame, cursor, context);
                this.OptionalGprsMeasurementParametersDescription = IeGprsMeasParamStructNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                IeNcMeasurementParametersStruct IeNcMeasurementParametersStructNewOptional = new IeNcMeasurementParametersStruct();
                IeNcMeasurementParametersStructNewOptional.Decode(frame, cursor, context);
                this.OptionalNcMeasurementParameters = IeNcMeasurementParametersStructNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                TagCcnExtensions TagCcnExtensionsNewOptional = new TagCcnExtensions();
                TagCcnExtensionsNewOptional.Decode(frame, cursor, context);
                this.OptionalCcnExtensions = TagCcnExtensionsNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                Ie_3G_NeighbourCellDescStruct Ie_3G_NeighbourCellDescStructNewOptional = new Ie_3G_NeighbourCellDescStruct();
                Ie_3G_NeighbourCellDescStructNewOptional.Decode(frame, cursor, context);
                this.OptionalNeigh3GCellDesc = Ie_3G_NeighbourCellDescStructNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                Ie_3G_Measurement_Parameters_DescriptionStruct Ie_3G_Measurement_Parameters_DescriptionStructNewOptional = new Ie_3G_Measurement_Parameters_DescriptionStruct();
                Ie_3G_Measurement_Parameters_DescriptionStructNewOptional.Decode(frame, cursor, context);
                this.OptionalMeas3GParDesc = Ie_3G_Measurement_Parameters_DescriptionStructNewOptional;
            }
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                IeGprs3GMeasurementParametersDescriptionStruct_11_2_4 IeGprs3GMeasurementParametersDescriptionStruct_11_2_4NewOptional = new IeGprs3GMeasurementParametersDescriptionStruct_11_2_4();
                IeGprs3GMeasurementParametersDescriptionStruct_11_2_4NewOptional.Decode(frame, cursor, context);
                this.OptionalGprs3gMeasurementParametersDescription = IeGprs3GMeasurementParametersDescriptionStruct_11_2_4NewOptional;
            }
            if ((cursor.BitsLeft >= 3))
            {
                TagR5Space TagR5SpaceNewOptional = new TagR5Space();
                TagR5SpaceNewOptional.Decode(frame, cursor, context);
                this.OptionalR5Space = TagR5SpaceNewOptional;
            }
        }

        /// <summary>Rest Octets</summary>
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class TagMeasurementParameters
        {
            /// <summary>Rest Octets: REPORT_TYPE</summary>
            public byte REPORT_TYPE
            {
                get;
                internal set;
            }

            /// <summary>Rest Octets: SERVING_BAND_REPORTING</summary>
            public byte SERVING_BAND_REPORTING
            {
                get;
                internal set;
            }

            /// <summary>To decode tag TagMeasurementParameters</summary>
            /// <param name="frame">value</param>
            /// <param name="cursor">value</param>
            /// <param name="context">value</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.REPORT_TYPE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.SERVING_BAND_REPORTING = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }
        }

        /// <summary>Rest Octets</summary>
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class TagCcnExtensions
        {
            /// <summary>Rest Octets: Length</summary>
            public byte Length
            {
                get;
                internal set;
            }

            /// <summary>Rest Octets</summary>
            public IeSi2qCcnExtensionInformation CcnExtensionInformation
            {
                get;
                internal set;
            }

            /// <summary>To decode tag TagCcnExtensions</summary>
            /// <param name="frame">value</param>
            /// <param name="cursor">value</param>
            /// <param name="context">value</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit((Length + 1));
                try
                {
                    IeSi2qCcnExtensionInformation IeSi2qCcnExtensionInformationNew = new IeSi2qCcnExtensionInformation();
                    IeSi2qCcnExtensionInformationNew.Decode(frame, cursor, context);
                    this.CcnExtensionInformation = IeSi2qCcnExtensionInformationNew;
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }

        /// <summary>Rest Octets: R5_Space</summary>
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        public class TagR5Space
        {
            /// <summary>Rest Octets: Optional_R5</summary>
            public IeSystemInformation2quaterRestOctets.TagR5Space.TagR5 OptionalR5
            {
                get;
                internal set;
            }

            /// <summary>Rest Octets: R6_Space</summary>
            public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space OptionalR6Space
            {
                get;
                internal set;
            }

            /// <summary>To decode tag TagR5Space</summary>
            /// <param name="frame">value</param>
            /// <param name="cursor">value</param>
            /// <param name="context">value</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                {
                    TagR5 TagR5NewOptional = new TagR5();
                    TagR5NewOptional.Decode(frame, cursor, context);
                    this.OptionalR5 = TagR5NewOptional;
                }
                if ((cursor.BitsLeft >= 2))
                {
                    TagR6Space TagR6SpaceNewOptional = new TagR6Space();
                    TagR6SpaceNewOptional.Decode(frame, cursor, context);
                    this.OptionalR6Space = TagR6SpaceNewOptional;
                }
            }

            /// <summary>Rest Octets: Optional_R5</summary>
            [SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
            public class TagR5
            {
                /// <summary>Rest Octets: Optional_Additional1</summary>
                public IeSystemInformation2quaterRestOctets.TagR5Space.TagR5.TagAdditional1 OptionalAdditional1
                {
                    get;
                    internal set;
                }

                /// <summary>Rest Octets: Optional_Additional2</summary>
                public IeSystemInformation2quaterRestOctets.TagR5Space.TagR5.TagAdditional2 OptionalAdditional2
                {
                    get;
                    internal set;
                }

                /// <summary>To decode tag TagR5</summary>
                /// <param name="frame">value</param>
                /// <param name="cursor">value</param>
                /// <param name="context">value</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                    {
                        TagAdditional1 TagAdditional1NewOptional = new TagAdditional1();
                        TagAdditional1NewOptional.Decode(frame, cursor, context);
                        this.OptionalAdditional1 = TagAdditional1NewOptional;
                    }
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                    {
                        TagAdditional2 TagAdditional2NewOptional = new TagAdditional2();
                        TagAdditional2NewOptional.Decode(frame, cursor, context);
                        this.OptionalAdditional2 = TagAdditional2NewOptional;
                    }
                }

                /// <summary>Rest Octets: Optional_Additional1</summary>
                [SerializableAttribute()]
                [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                public class TagAdditional1
                {
                    /// <summary>Rest Octets</summary>
                    public IeFDD_Qmin_Offset FddQMinOffset
                    {
                        get;
                        internal set;
                    }

                    /// <summary>Rest Octets</summary>
                    public IeFDD_RSCPmin FddRscpMin
                    {
                        get;
                        internal set;
                    }

                    /// <summary>To decode tag TagAdditional1</summary>
                    /// <param name="frame">value</param>
                    /// <param name="cursor">value</param>
                    /// <param name="context">value</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeFDD_Qmin_Offset IeFDD_Qmin_OffsetNew = new IeFDD_Qmin_Offset();
                        IeFDD_Qmin_OffsetNew.Decode(frame, cursor, context);
                        this.FddQMinOffset = IeFDD_Qmin_OffsetNew;
                        IeFDD_RSCPmin IeFDD_RSCPminNew = new IeFDD_RSCPmin();
                        IeFDD_RSCPminNew.Decode(frame, cursor, context);
                        this.FddRscpMin = IeFDD_RSCPminNew;
                    }
                }

                /// <summary>Rest Octets: Optional_Additional2</summary>
                [SerializableAttribute()]
                [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                public class TagAdditional2
                {
                    /// <summary>Rest Octets: Optional_fdd_reporting_threshold2</summary>
                    public IeFDD_ReportingThreshold2 Optionalfdd_reportingthreshold2
                    {
                        get;
                        internal set;
                    }

                    /// <summary>To decode tag TagAdditional2</summary>
                    /// <param name="frame">value</param>
                    /// <param name="cursor">value</param>
                    /// <param name="context">value</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                        {
                            IeFDD_ReportingThreshold2 IeFDD_ReportingThreshold2NewOptional = new IeFDD_ReportingThreshold2();
                            IeFDD_ReportingThreshold2NewOptional.Decode(frame, cursor, context);
                            this.Optionalfdd_reportingthreshold2 = IeFDD_ReportingThreshold2NewOptional;
                        }
                    }
                }
            }

            /// <summary>Rest Octets: R6_Space</summary>
            [SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
            public class TagR6Space
            {
                /// <summary>Rest Octets: Optional_R6</summary>
                public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR6 OptionalR6
                {
                    get;
                    internal set;
                }

                /// <summary>Rest Octets: R7_Space</summary>
                public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space OptionalR7Space
                {
                    get;
                    internal set;
                }

                /// <summary>To decode tag TagR6Space</summary>
                /// <param name="frame">value</param>
                /// <param name="cursor">value</param>
                /// <param name="context">value</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                    {
                        TagR6 TagR6NewOptional = new TagR6();
                        TagR6NewOptional.Decode(frame, cursor, context);
                        this.OptionalR6 = TagR6NewOptional;
                    }
                    if ((cursor.BitsLeft >= 3))
                    {
                        TagR7Space TagR7SpaceNewOptional = new TagR7Space();
                        TagR7SpaceNewOptional.Decode(frame, cursor, context);
                        this.OptionalR7Space = TagR7SpaceNewOptional;
                    }
                }

                /// <summary>Rest Octets: Optional_R6</summary>
                [SerializableAttribute()]
                [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                public class TagR6
                {
                    /// <summary>Rest Octets: 3G_CCN_ACTIVE</summary>
                    public byte _3G_CCN_ACTIVE
                    {
                        get;
                        internal set;
                    }

                    /// <summary>To decode tag TagR6</summary>
                    /// <param name="frame">value</param>
                    /// <param name="cursor">value</param>
                    /// <param name="context">value</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this._3G_CCN_ACTIVE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    }
                }

                /// <summary>Rest Octets: R7_Space</summary>
                [SerializableAttribute()]
                [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                public class TagR7Space
                {
                    /// <summary>Rest Octets: Optional_R7</summary>
                    public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space.TagR7 OptionalR7
                    {
                        get;
                        internal set;
                    }

                    /// <summary>To decode tag TagR7Space</summary>
                    /// <param name="frame">value</param>
                    /// <param name="cursor">value</param>
                    /// <param name="context">value</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                        {
                            TagR7 TagR7NewOptional = new TagR7();
                            TagR7NewOptional.Decode(frame, cursor, context);
                            this.OptionalR7 = TagR7NewOptional;
                        }
                    }

                    /// <summary>Rest Octets: Optional_R7</summary>
                    [SerializableAttribute()]
                    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                    public class TagR7
                    {
                        /// <summary>Rest Octets: Optional_Band700</summary>
                        public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space.TagR7.TagBand700 OptionalBand700
                        {
                            get;
                            internal set;
                        }

                        /// <summary>Rest Octets: Optional_Band810</summary>
                        public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space.TagR7.TagBand810 OptionalBand810
                        {
                            get;
                            internal set;
                        }

                        /// <summary>Rest Octets: R8_Space</summary>
                        public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space.TagR7.TagR8Space OptionalR8Space
                        {
                            get;
                            internal set;
                        }

                        /// <summary>To decode tag TagR7</summary>
                        /// <param name="frame">value</param>
                        /// <param name="cursor">value</param>
                        /// <param name="context">value</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                            {
                                TagBand700 TagBand700NewOptional = new TagBand700();
                                TagBand700NewOptional.Decode(frame, cursor, context);
                                this.OptionalBand700 = TagBand700NewOptional;
                            }
                            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                            {
                                TagBand810 TagBand810NewOptional = new TagBand810();
                                TagBand810NewOptional.Decode(frame, cursor, context);
                                this.OptionalBand810 = TagBand810NewOptional;
                            }
                            if ((cursor.BitsLeft >= 3))
                            {
                                TagR8Space TagR8SpaceNewOptional = new TagR8Space();
                                TagR8SpaceNewOptional.Decode(frame, cursor, context);
                                this.OptionalR8Space = TagR8SpaceNewOptional;
                            }
                        }

                        /// <summary>Rest Octets: Optional_Band700</summary>
                        [SerializableAttribute()]
                        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                        public class TagBand700
                        {
                            /// <summary>Rest Octets: 700_REPORTING_OFFSET</summary>
                            public byte _700_REPORTING_OFFSET
                            {
                                get;
                                internal set;
                            }

                            /// <summary>Rest Octets: 700_REPORTING_THRESHOLD</summary>
                            public byte _700_REPORTING_THRESHOLD
                            {
                                get;
                                internal set;
                            }

                            /// <summary>To decode tag TagBand700</summary>
                            /// <param name="frame">value</param>
                            /// <param name="cursor">value</param>
                            /// <param name="context">value</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this._700_REPORTING_OFFSET = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                                this._700_REPORTING_THRESHOLD = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                            }
                        }

                        /// <summary>Rest Octets: Optional_Band810</summary>
                        [SerializableAttribute()]
                        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                        public class TagBand810
                        {
                            /// <summary>Rest Octets: 810_REPORTING_OFFSET</summary>
                            public byte _810_REPORTING_OFFSET
                            {
                                get;
                                internal set;
                            }

                            /// <summary>Rest Octets: 810_REPORTING_THRESHOLD</summary>
                            public byte _810_REPORTING_THRESHOLD
                            {
                                get;
                                internal set;
                            }

                            /// <summary>To decode tag TagBand810</summary>
                            /// <param name="frame">value</param>
                            /// <param name="cursor">value</param>
                            /// <param name="context">value</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this._810_REPORTING_OFFSET = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                                this._810_REPORTING_THRESHOLD = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                            }
                        }

                        /// <summary>Rest Octets: R8_Space</summary>
                        [SerializableAttribute()]
                        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                        public class TagR8Space
                        {
                            /// <summary>Rest Octets: Optional_R8</summary>
                            public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space.TagR7.TagR8Space.TagR8 OptionalR8
                            {
                                get;
                                internal set;
                            }

                            /// <summary>To decode tag TagR8Space</summary>
                            /// <param name="frame">value</param>
                            /// <param name="cursor">value</param>
                            /// <param name="context">value</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                                {
                                    TagR8 TagR8NewOptional = new TagR8();
                                    TagR8NewOptional.Decode(frame, cursor, context);
                                    this.OptionalR8 = TagR8NewOptional;
                                }
                            }

                            /// <summary>Rest Octets: Optional_R8</summary>
                            [SerializableAttribute()]
                            [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                            public class TagR8
                            {
                                /// <summary>Rest Octets</summary>
                                public IePriorityAndEutranParametersDescriptionStruct OptionalPriorityAndEutranParametersDescription
                                {
                                    get;
                                    internal set;
                                }

                                /// <summary>Rest Octets</summary>
                                public Ie_3gCsgDescription Optional_3gCsgDescription
                                {
                                    get;
                                    internal set;
                                }

                                /// <summary>Rest Octets</summary>
                                public IeEutranCsgDescription OptionaleutranCsgDescription
                                {
                                    get;
                                    internal set;
                                }

                                /// <summary>Rest Octets: R9_Space</summary>
                                public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space.TagR7.TagR8Space.TagR8.TagR9Space OptionalR9Space
                                {
                                    get;
                                    internal set;
                                }

                                /// <summary>To decode tag TagR8</summary>
                                /// <param name="frame">value</param>
                                /// <param name="cursor">value</param>
                                /// <param name="context">value</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                    {
                                        IePriorityAndEutranParametersDescriptionStruct IePriorityAndEutranParametersDescriptionStructNewOptional = new IePriorityAndEutranParametersDescriptionStruct();
                                        IePriorityAndEutranParametersDescriptionStructNewOptional.Decode(frame, cursor, context);
                                        this.OptionalPriorityAndEutranParametersDescription = IePriorityAndEutranParametersDescriptionStructNewOptional;
                                    }
                                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                    {
                                        Ie_3gCsgDescription Ie_3gCsgDescriptionNewOptional = new Ie_3gCsgDescription();
                                        Ie_3gCsgDescriptionNewOptional.Decode(frame, cursor, context);
                                        this.Optional_3gCsgDescription = Ie_3gCsgDescriptionNewOptional;
                                    }
                                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                    {
                                        IeEutranCsgDescription IeEutranCsgDescriptionNewOptional = new IeEutranCsgDescription();
                                        IeEutranCsgDescriptionNewOptional.Decode(frame, cursor, context);
                                        this.OptionaleutranCsgDescription = IeEutranCsgDescriptionNewOptional;
                                    }
                                    if ((cursor.BitsLeft >= 3))
                                    {
                                        TagR9Space TagR9SpaceNewOptional = new TagR9Space();
                                        TagR9SpaceNewOptional.Decode(frame, cursor, context);
                                        this.OptionalR9Space = TagR9SpaceNewOptional;
                                    }
                                }

                                /// <summary>Rest Octets: R9_Space</summary>
                                [SerializableAttribute()]
                                [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                                public class TagR9Space
                                {
                                    /// <summary>Rest Octets: Optional_R9</summary>
                                    public IeSystemInformation2quaterRestOctets.TagR5Space.TagR6Space.TagR7Space.TagR7.TagR8Space.TagR8.TagR9Space.TagR9 OptionalR9
                                    {
                                        get;
                                        internal set;
                                    }

                                    /// <summary>To decode tag TagR9Space</summary>
                                    /// <param name="frame">value</param>
                                    /// <param name="cursor">value</param>
                                    /// <param name="context">value</param>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                                        {
                                            TagR9 TagR9NewOptional = new TagR9();
                                            TagR9NewOptional.Decode(frame, cursor, context);
                                            this.OptionalR9 = TagR9NewOptional;
                                        }
                                    }

                                    /// <summary>Rest Octets: Optional_R9</summary>
                                    [SerializableAttribute()]
                                    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
                                    public class TagR9
                                    {
                                        /// <summary>Rest Octets</summary>
                                        public IeEnhancedCellReselectionParameters OptionalEnhancedCellReselectionParameters
                                        {
                                            get;
                                            internal set;
                                        }

                                        /// <summary>Rest Octets</summary>
                                        public IeCsgCellsReportingDescription OptionalCsgCellsReportingDescription
                                        {
                                            get;
                                            internal set;
                                        }

                                        /// <summary>To decode tag TagR9</summary>
                                        /// <param name="frame">value</param>
                                        /// <param name="cursor">value</param>
                                        /// <param name="context">value</param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                            {
                                                IeEnhancedCellReselectionParameters IeEnhancedCellReselectionParametersNewOptional = new IeEnhancedCellReselectionParameters();
                                                IeEnhancedCellReselectionParametersNewOptional.Decode(frame, cursor, context);
                                                this.OptionalEnhancedCellReselectionParameters = IeEnhancedCellReselectionParametersNewOptional;
                                            }
                                            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                                            {
                                                IeCsgCellsReportingDescription IeCsgCellsReportingDescriptionNewOptional = new IeCsgCellsReportingDescription();
                                                IeCsgCellsReportingDescriptionNewOptional.Decode(frame, cursor, context);
                                                this.OptionalCsgCellsReportingDescription = IeCsgCellsReportingDescriptionNewOptional;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
