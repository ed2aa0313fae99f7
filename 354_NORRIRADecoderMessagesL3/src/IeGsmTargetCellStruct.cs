namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IeGsmTargetCellStruct - Class representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGsmTargetCellStruct
    {
        /// <summary>
        /// Gets the value of ARFCN
        /// </summary>
        public UInt16 ARFCN
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of bsic
        /// </summary>
        public IeGsmBsic_6bit bsic
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of ncMeasurementParameters
        /// </summary>
        public IeNC_MeasurementParametersStruct ncMeasurementParameters
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionalMORE1
        /// </summary>
        public TagMORE1 OptionalMORE1
        {
            get;
            internal set;
        }


        /// <summary>
        /// Decode IeGsmTargetCellStruct message from the given data frame
        /// </summary>
        /// <param name="frame">The frame as source for decode</param>
        /// <param name="cursor">Decode start positition in the given frame</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ARFCN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

            IeGsmBsic_6bit L_bsic = new IeGsmBsic_6bit();
            L_bsic.Decode(frame, cursor, context);
            bsic = L_bsic;

            IeNC_MeasurementParametersStruct L_ncMeasurementParameters = new IeNC_MeasurementParametersStruct();
            L_ncMeasurementParameters.Decode(frame, cursor, context, 11204);
            ncMeasurementParameters = L_ncMeasurementParameters;

            if (cursor.BitsLeft > 0)
            {
                TagMORE1 L_OptionalMORE1 = new TagMORE1();
                L_OptionalMORE1.Decode(frame, cursor, context);
                OptionalMORE1 = L_OptionalMORE1;
            }
        }


        #region Sub types
        /// <summary>
        /// TagMORE1 - Class representation.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMORE1
        {
            /// <summary>
            /// Gets the value of OptionalR98
            /// </summary>
            public TagR98 OptionalR98
            {
                get;
                internal set;
            }


            /// <summary>
            /// Decode IeGsmTargetCellStruct message from the given data frame
            /// </summary>
            /// <param name="frame">The frame as source for decode</param>
            /// <param name="cursor">Decode start positition in the given frame</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 1) == 1)
                {
                    TagR98 L_OptionalR98 = new TagR98();
                    L_OptionalR98.Decode(frame, cursor, context);
                    OptionalR98 = L_OptionalR98;
                }
            }
            #region Sub types
            /// <summary>
            /// TagR98 - Class representation.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagR98
            {
                /// <summary>
                /// Gets the value of OptionallsaParameters
                /// </summary>
                public IeLsaParameters OptionallsaParameters
                {
                    get;
                    internal set;
                }


                /// <summary>
                /// Gets the value of OptionalMORE2
                /// </summary>
                public TagMORE2 OptionalMORE2
                {
                    get;
                    internal set;
                }


                /// <summary>
                /// Decode IeGsmTargetCellStruct message from the given data frame
                /// </summary>
                /// <param name="frame">The frame as source for decode</param>
                /// <param name="cursor">Decode start positition in the given frame</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.ToUInt32BigEndian(
                        frame.Data, cursor, 1) == 1)
                    {
                        IeLsaParameters L_OptionallsaParameters = new IeLsaParameters();
                        L_OptionallsaParameters.Decode(frame, cursor, context);
                        OptionallsaParameters = L_OptionallsaParameters;
                    }

                    if (cursor.BitsLeft > 0)
                    {
                        TagMORE2 L_OptionalMORE2 = new TagMORE2();
                        L_OptionalMORE2.Decode(frame, cursor, context);
                        OptionalMORE2 = L_OptionalMORE2;
                    }
                }
                #region Sub types
                /// <summary>
                /// TagMORE2 - Class representation.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagMORE2
                {
                    /// <summary>
                    /// Gets the value of OptionalenhMeasParam
                    /// </summary>
                    public IeENH_MeasurementParametersStruct OptionalenhMeasParam
                    {
                        get;
                        internal set;
                    }


                    /// <summary>
                    /// Gets the value of OptionalMORE3
                    /// </summary>
                    public TagMORE3 OptionalMORE3
                    {
                        get;
                        internal set;
                    }


                    /// <summary>
                    /// Decode IeGsmTargetCellStruct message from the given data frame
                    /// </summary>
                    /// <param name="frame">The frame as source for decode</param>
                    /// <param name="cursor">Decode start positition in the given frame</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.ToUInt32BigEndian(
                            frame.Data, cursor, 1) == 1)
                        {
                            IeENH_MeasurementParametersStruct L_OptionalenhMeasParam = new IeENH_MeasurementParametersStruct();
                            L_OptionalenhMeasParam.Decode(frame, cursor, context, 11204);
                            OptionalenhMeasParam = L_OptionalenhMeasParam;
                        }

                        if (cursor.BitsLeft > 0)
                        {
                            TagMORE3 L_OptionalMORE3 = new TagMORE3();
                            L_OptionalMORE3.Decode(frame, cursor, context);
                            OptionalMORE3 = L_OptionalMORE3;
                        }
                    }
                    #region Sub types
                    /// <summary>
                    /// TagMORE3 - Class representation.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagMORE3
                    {
                        /// <summary>
                        /// Gets the value of OptionalR4
                        /// </summary>
                        public TagR4 OptionalR4
                        {
                            get;
                            internal set;
                        }


                        /// <summary>
                        /// Decode IeGsmTargetCellStruct message from the given data frame
                        /// </summary>
                        /// <param name="frame">The frame as source for decode</param>
                        /// <param name="cursor">Decode start positition in the given frame</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            if (DataBitConverter.ToUInt32BigEndian(
                                frame.Data, cursor, 1) == 1)
                            {
                                TagR4 L_OptionalR4 = new TagR4();
                                L_OptionalR4.Decode(frame, cursor, context);
                                OptionalR4 = L_OptionalR4;
                            }
                        }
                        #region Sub types
                        /// <summary>
                        /// TagR4 - Class representation.
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagR4
                        {
                            /// <summary>
                            /// Gets the value of CCN_ACTIVE
                            /// </summary>
                            public byte CCN_ACTIVE
                            {
                                get;
                                internal set;
                            }


                            /// <summary>
                            /// Gets the value of OptionalCONT_ID
                            /// </summary>
                            public TagCONT_ID OptionalCONT_ID
                            {
                                get;
                                internal set;
                            }


                            /// <summary>
                            /// Gets the value of OptionalccnSupportDescription
                            /// </summary>
                            public IeCCO_CcnSupportDescriptionStruct OptionalccnSupportDescription
                            {
                                get;
                                internal set;
                            }


                            /// <summary>
                            /// Gets the value of OptionalMORE4
                            /// </summary>
                            public TagMORE4 OptionalMORE4
                            {
                                get;
                                internal set;
                            }


                            /// <summary>
                            /// Decode IeGsmTargetCellStruct message from the given data frame
                            /// </summary>
                            /// <param name="frame">The frame as source for decode</param>
                            /// <param name="cursor">Decode start positition in the given frame</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                CCN_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                if (DataBitConverter.ToUInt32BigEndian(
                                    frame.Data, cursor, 1) == 1)
                                {
                                    TagCONT_ID L_OptionalCONT_ID = new TagCONT_ID();
                                    L_OptionalCONT_ID.Decode(frame, cursor, context);
                                    OptionalCONT_ID = L_OptionalCONT_ID;
                                }

                                if (DataBitConverter.ToUInt32BigEndian(
                                    frame.Data, cursor, 1) == 1)
                                {
                                    IeCCO_CcnSupportDescriptionStruct L_OptionalccnSupportDescription = new IeCCO_CcnSupportDescriptionStruct();
                                    L_OptionalccnSupportDescription.Decode(frame, cursor, context);
                                    OptionalccnSupportDescription = L_OptionalccnSupportDescription;
                                }

                                if (cursor.BitsLeft > 0)
                                {
                                    TagMORE4 L_OptionalMORE4 = new TagMORE4();
                                    L_OptionalMORE4.Decode(frame, cursor, context);
                                    OptionalMORE4 = L_OptionalMORE4;
                                }
                            }
                            #region Sub types
                            /// <summary>
                            /// TagCONT_ID - Class representation.
                            /// </summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            [Serializable]
                            public class TagCONT_ID
                            {
                                /// <summary>
                                /// Gets the value of CONTAINER_ID
                                /// </summary>
                                public byte CONTAINER_ID
                                {
                                    get;
                                    internal set;
                                }


                                /// <summary>
                                /// Decode IeGsmTargetCellStruct message from the given data frame
                                /// </summary>
                                /// <param name="frame">The frame as source for decode</param>
                                /// <param name="cursor">Decode start positition in the given frame</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    CONTAINER_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                                }
                            }


                            /// <summary>
                            /// TagMORE4 - Class representation.
                            /// </summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            [Serializable]
                            public class TagMORE4
                            {
                                /// <summary>
                                /// Gets the value of OptionalR5
                                /// </summary>
                                public TagR5 OptionalR5
                                {
                                    get;
                                    internal set;
                                }


                                /// <summary>
                                /// Decode IeGsmTargetCellStruct message from the given data frame
                                /// </summary>
                                /// <param name="frame">The frame as source for decode</param>
                                /// <param name="cursor">Decode start positition in the given frame</param>
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    if (DataBitConverter.ToUInt32BigEndian(
                                        frame.Data, cursor, 1) == 1)
                                    {
                                        TagR5 L_OptionalR5 = new TagR5();
                                        L_OptionalR5.Decode(frame, cursor, context);
                                        OptionalR5 = L_OptionalR5;
                                    }
                                }
                                #region Sub types
                                /// <summary>
                                /// TagR5 - Class representation.
                                /// </summary>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class TagR5
                                {
                                    /// <summary>
                                    /// Gets the value of Optionalext
                                    /// </summary>
                                    public IeG_RNTI_extension Optionalext
                                    {
                                        get;
                                        internal set;
                                    }


                                    /// <summary>
                                    /// Gets the value of OptionalIuModeNeighborCellParameters
                                    /// </summary>
                                    public ReadOnlyCollection<IeCCO_IuModeNeighborCellParameters> OptionalIuModeNeighborCellParameters
                                    {
                                        get;
                                        internal set;
                                    }


                                    /// <summary>
                                    /// Gets the value of OptionalNcIuModeOnlyCellList
                                    /// </summary>
                                    public IeCCO_NcIuModeOnlyCellListStruct OptionalNcIuModeOnlyCellList
                                    {
                                        get;
                                        internal set;
                                    }


                                    /// <summary>
                                    /// Gets the value of OptionalGprs3GAddMeasParamDesc2
                                    /// </summary>
                                    public IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2 OptionalGprs3GAddMeasParamDesc2
                                    {
                                        get;
                                        internal set;
                                    }


                                    /// <summary>
                                    /// Gets the value of OptionalMORE5
                                    /// </summary>
                                    public TagMORE5 OptionalMORE5
                                    {
                                        get;
                                        internal set;
                                    }


                                    /// <summary>
                                    /// Decode IeGsmTargetCellStruct message from the given data frame
                                    /// </summary>
                                    /// <param name="frame">The frame as source for decode</param>
                                    /// <param name="cursor">Decode start positition in the given frame</param>
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        if (DataBitConverter.ToUInt32BigEndian(
                                            frame.Data, cursor, 1) == 1)
                                        {
                                            IeG_RNTI_extension L_Optionalext = new IeG_RNTI_extension();
                                            L_Optionalext.Decode(frame, cursor, context);
                                            Optionalext = L_Optionalext;
                                        }

                                        if (DataBitConverter.ToUInt32BigEndian(
                                            frame.Data, cursor, 1) == 1)
                                        {
                                            List<IeCCO_IuModeNeighborCellParameters> L_OptionalIuModeNeighborCellParameters = new List<IeCCO_IuModeNeighborCellParameters>(32);
                                            for (int L_i = 0; L_i < 32; L_i++)
                                            {
                                                if (DataBitConverter.ToUInt32BigEndian(
                                                    frame.Data, cursor, 1) == 1)
                                                {
                                                    IeCCO_IuModeNeighborCellParameters L_OptionalIuModeNeighborCellParameters_Entry = new IeCCO_IuModeNeighborCellParameters();
                                                    L_OptionalIuModeNeighborCellParameters_Entry.Decode(frame, cursor, context);
                                                    L_OptionalIuModeNeighborCellParameters.Add(L_OptionalIuModeNeighborCellParameters_Entry);
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }

                                            OptionalIuModeNeighborCellParameters = new ReadOnlyCollection<IeCCO_IuModeNeighborCellParameters>(L_OptionalIuModeNeighborCellParameters);
                                        }

                                        if (DataBitConverter.ToUInt32BigEndian(
                                            frame.Data, cursor, 1) == 1)
                                        {
                                            IeCCO_NcIuModeOnlyCellListStruct L_OptionalNcIuModeOnlyCellList = new IeCCO_NcIuModeOnlyCellListStruct();
                                            L_OptionalNcIuModeOnlyCellList.Decode(frame, cursor, context);
                                            OptionalNcIuModeOnlyCellList = L_OptionalNcIuModeOnlyCellList;
                                        }

                                        if (DataBitConverter.ToUInt32BigEndian(
                                            frame.Data, cursor, 1) == 1)
                                        {
                                            IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2 L_OptionalGprs3GAddMeasParamDesc2 = new IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2();
                                            L_OptionalGprs3GAddMeasParamDesc2.Decode(frame, cursor, context);
                                            OptionalGprs3GAddMeasParamDesc2 = L_OptionalGprs3GAddMeasParamDesc2;
                                        }

                                        if (cursor.BitsLeft > 0)
                                        {
                                            TagMORE5 L_OptionalMORE5 = new TagMORE5();
                                            L_OptionalMORE5.Decode(frame, cursor, context);
                                            OptionalMORE5 = L_OptionalMORE5;
                                        }
                                    }
                                    #region Sub types
                                    /// <summary>
                                    /// TagMORE5 - Class representation.
                                    /// </summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    [Serializable]
                                    public class TagMORE5
                                    {
                                        /// <summary>
                                        /// Gets the value of OptionalREL6
                                        /// </summary>
                                        public TagREL6 OptionalREL6
                                        {
                                            get;
                                            internal set;
                                        }


                                        /// <summary>
                                        /// Decode IeGsmTargetCellStruct message from the given data frame
                                        /// </summary>
                                        /// <param name="frame">The frame as source for decode</param>
                                        /// <param name="cursor">Decode start positition in the given frame</param>
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            if (DataBitConverter.ToUInt32BigEndian(
                                                frame.Data, cursor, 1) == 1)
                                            {
                                                TagREL6 L_OptionalREL6 = new TagREL6();
                                                L_OptionalREL6.Decode(frame, cursor, context);
                                                OptionalREL6 = L_OptionalREL6;
                                            }
                                        }
                                        #region Sub types
                                        /// <summary>
                                        /// TagREL6 - Class representation.
                                        /// </summary>
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        [Serializable]
                                        public class TagREL6
                                        {
                                            /// <summary>
                                            /// Gets the value of _3G_CCN_ACTIVE
                                            /// </summary>
                                            public byte _3G_CCN_ACTIVE
                                            {
                                                get;
                                                internal set;
                                            }


                                            /// <summary>
                                            /// Decode IeGsmTargetCellStruct message from the given data frame
                                            /// </summary>
                                            /// <param name="frame">The frame as source for decode</param>
                                            /// <param name="cursor">Decode start positition in the given frame</param>
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                _3G_CCN_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                            }
                                        }
                                        #endregion Sub types
                                    }
                                    #endregion Sub types
                                }
                                #endregion Sub types
                            }
                            #endregion Sub types
                        }
                        #endregion Sub types
                    }
                    #endregion Sub types
                }
                #endregion Sub types
            }
            #endregion Sub types
        }
        #endregion Sub types
    }
}
