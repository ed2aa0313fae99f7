using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

// This code was automatically generated with EMPSL Message Composer 2.0, do not edit.
// Any modifications can be overwritten!

namespace NORRIRA.Decoder.Messages.L3
{
    #region Message Class

    /// <summary>
    /// <p><h3>MeasurementInformation</h3></p>
    /// <p>This message contains measurement parameters and neighbour list.</p>
    /// </summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)5637)]
    [ParentMessageAttribute(5, typeof(RrShortPduDownlinkMessage))]
    [global::System.Reflection.Obfuscation (Exclude=true, Feature="renaming")]
    [global::System.ComponentModel.DisplayName("Measurement Information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class MeasurementInformation : RrShortPduDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MeasurementInformation));
		}

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MeasurementInformation(identity, data);
        }

        protected MeasurementInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// BA (BCCH) Description. As defined in 3GPP TS 04.18 [36].
        /// </summary>
        public Byte BA_IND { get; internal set; }

        /// <summary>
        /// 3G BA (BCCH) Description. As defined in 3GPP TS 04.18 [36].
        /// </summary>
        public Byte _3G_BA_IND { get; internal set; }

        /// <summary>
        /// Mobile Report Mark
        /// </summary>
        public Byte MP_Change_Mark { get; internal set; }

        /// <summary>
        /// MI Index
        /// </summary>
        public Byte MI_INDEX { get; internal set; }

        /// <summary>
        /// MI Count
        /// </summary>
        public Byte MI_COUNT { get; internal set; }

        /// <summary>
        /// PWRC
        /// </summary>
        public Byte PWRC { get; internal set; }

        /// <summary>
        /// Report Type
        /// </summary>
        public Byte REPORT_TYPE { get; internal set; }

        /// <summary>
        /// Reporting Rate
        /// </summary>
        public Byte REPORTING_RATE { get; internal set; }

        /// <summary>
        /// Invalid BSIC Reporting
        /// </summary>
        public Byte INVALID_BSIC_REPORTING { get; internal set; }

        /// <summary>
        /// Optional: Real Time Difference Description
        /// </summary>
        public IeRealTimeDifferenceDescriptionStruct_9_1_54 Optionalrtd { get; internal set; }

        /// <summary>
        /// Optional: BSIC Description
        /// </summary>
        public IeBsicDescriptionStruct_9_1_54 OptionalBsicDescription { get; internal set; }

        /// <summary>
        /// Optional: Report Priority Description
        /// </summary>
        public IeReportPriorityDescriptionStruct_9_1_54 OptionalReportPriority { get; internal set; }

        /// <summary>
        /// Optional: Measurement Parameters Description.
        /// </summary>
        public IeMeasurementParametersDescriptionStruct_9_1_54 OptionalMeasDescParam { get; internal set; }

        /// <summary>
        /// Optional bits
        /// </summary>
        public TagExtension1 OptionalExtension1 { get; internal set; }

        /// <summary>
        /// Optional: 3G_Neighbour_Cell_Description. As defined in 3GPP TS 04.18 [36].
        /// </summary>
        public Ie_3GNeighborCellDescriptionStruct_9_1_54 Optional_3G_NeighbourCellDescription { get; internal set; }

        /// <summary>
        /// Optional: 3G_Measurement_Parameters_Description. As defined in 3GPP TS 04.18 [36].
        /// </summary>
        public Ie_3GMeasurementParametersDescriptionStruct_9_1_54 Optional_3G_MeasurementParameterDescription { get; internal set; }

        /// <summary>
        /// Rel-5 Additions
        /// </summary>
        public TagExtension2 OptionalExtension2 { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            BA_IND = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            _3G_BA_IND = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            MP_Change_Mark = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            MI_INDEX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            MI_COUNT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            PWRC = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            REPORT_TYPE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            REPORTING_RATE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            INVALID_BSIC_REPORTING = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeRealTimeDifferenceDescriptionStruct_9_1_54 Optionalrtd_Struct = new IeRealTimeDifferenceDescriptionStruct_9_1_54();
                Optionalrtd_Struct.Decode(frame, cursor, context);

                Optionalrtd = Optionalrtd_Struct; 
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeBsicDescriptionStruct_9_1_54 OptionalBsicDescription_Struct = new IeBsicDescriptionStruct_9_1_54();
                OptionalBsicDescription_Struct.Decode(frame, cursor, context);

                OptionalBsicDescription = OptionalBsicDescription_Struct; 
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeReportPriorityDescriptionStruct_9_1_54 OptionalReportPriority_Struct = new IeReportPriorityDescriptionStruct_9_1_54();
                OptionalReportPriority_Struct.Decode(frame, cursor, context);

                OptionalReportPriority = OptionalReportPriority_Struct; 
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeMeasurementParametersDescriptionStruct_9_1_54 OptionalMeasDescParam_Struct = new IeMeasurementParametersDescriptionStruct_9_1_54();
                OptionalMeasDescParam_Struct.Decode(frame, cursor, context);

                OptionalMeasDescParam = OptionalMeasDescParam_Struct; 
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagExtension1 OptionalExtension1_Tag = new TagExtension1();
                OptionalExtension1_Tag.Decode(frame, cursor, context);

                OptionalExtension1 = OptionalExtension1_Tag; 
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Ie_3GNeighborCellDescriptionStruct_9_1_54 Optional_3G_NeighbourCellDescription_Struct = new Ie_3GNeighborCellDescriptionStruct_9_1_54();
                Optional_3G_NeighbourCellDescription_Struct.Decode(frame, cursor, context);

                Optional_3G_NeighbourCellDescription = Optional_3G_NeighbourCellDescription_Struct; 
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Ie_3GMeasurementParametersDescriptionStruct_9_1_54 Optional_3G_MeasurementParameterDescription_Struct = new Ie_3GMeasurementParametersDescriptionStruct_9_1_54();
                Optional_3G_MeasurementParameterDescription_Struct.Decode(frame, cursor, context);

                Optional_3G_MeasurementParameterDescription = Optional_3G_MeasurementParameterDescription_Struct; 
            }

            if (cursor.BitsLeft > 0)
            {
                TagExtension2 OptionalExtension2_Tag = new TagExtension2();
                OptionalExtension2_Tag.Decode(frame, cursor, context);

                OptionalExtension2 = OptionalExtension2_Tag; 
            }

        }



        #region Message Tags

        /// <summary>
        /// <p><h3>Message Tag</h3></p>
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension1
        {
	        /// <summary>
            /// Extension Length
            /// </summary>
            public Byte Length { get; internal set; }

            /// <summary>
            /// Bit String whose length is indicted by an 8 bit header.<br />
            /// Extension Length: This 8 bit field indicates the length of the 
            /// extension, in bytes. But including the Extension Length octet.
            /// </summary>
            public IeBitString Extension { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                IeBitString ExtensionContainer = new IeBitString();
                ExtensionContainer.Decode(frame, cursor, context, (Byte)(Length + 1)); // +1 as Length is coded as one less than actually length 

                Extension = ExtensionContainer;
            }
        }

        /// <summary>
        /// <p><h3>Message Tag</h3></p>
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension2
        {
	        /// <summary>
            /// Optional Rel-5 headers and fields.
            /// </summary>
            public TagRelease5 OptionalRelease5 { get; internal set; }

            /// <summary>
            /// Optional Rel-7 or later headers and fields.
            /// </summary>
            public TagExtension3 OptionalExtension3 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
	            // Skip header if release constraints are not fulfilled
	            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
	            {
		            TagRelease5 TagRelease5Container = new TagRelease5();
		            TagRelease5Container.Decode(frame, cursor, context);

		            OptionalRelease5 = TagRelease5Container;
                }

                if (cursor.BitsLeft > 0)
		        {
			        TagExtension3 OptionalExtension3_Tag = new TagExtension3();
			        OptionalExtension3_Tag.Decode(frame, cursor, context); 
			
			         OptionalExtension3 = OptionalExtension3_Tag; 
		        }
            }

            /// <summary>
            /// <p><h3>Message Tag</h3></p>
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagRelease5
            {
                /// <summary>
                /// Optional: 3G_Additional_Measurement_Parameters_Description. As defined in 3GPP TS 04.18 [36].
                /// </summary>
                public Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54 Optional_3G_AdditionalMeasurementParameterDescription2 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54 Optional_3G_AdditionalMeasurementParameterDescription2_Struct = new Ie_3GAdditionalMeasurementParametersDescription2Struct_9_1_54();
                        Optional_3G_AdditionalMeasurementParameterDescription2_Struct.Decode(frame, cursor, context);

                        Optional_3G_AdditionalMeasurementParameterDescription2 = Optional_3G_AdditionalMeasurementParameterDescription2_Struct; 
                    }

                }
            }

            /// <summary>
            /// <p><h3>Message Tag</h3></p>
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension3
            {
	            /// <summary>
                /// Optional Rel-7 headers and fields.
                /// </summary>
                public TagRelease7 OptionalRelease7 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	                // Skip header if release constraints are not fulfilled
	                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
	                {
		                TagRelease7 TagRelease7Container = new TagRelease7();
		                TagRelease7Container.Decode(frame, cursor, context);

		                OptionalRelease7 = TagRelease7Container;
	                }

                }

                /// <summary>
                /// <p><h3>Message Tag</h3></p>
                /// </summary>
                [Serializable]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagRelease7
                {
                    /// <summary>
                    /// Optional: 3G_700_Reporting. As defined in 3GPP TS 04.18 [36].
                    /// Reporting Offset
                    /// </summary>
                    public Byte? Optional_700_ReportingOffset { get; internal set; }

                    /// <summary>
                    /// Optional: 3G_700_Reporting. As defined in 3GPP TS 04.18 [36].
                    /// Reporting Threshold
                    /// </summary>
                    public Byte? Optional_700_ReportingThreshold { get; internal set; }

                    /// <summary>
                    /// Optional: 3G_810_Reporting. As defined in 3GPP TS 04.18 [36].
                    /// Reporting Offset
                    /// </summary>
                    public Byte? Optional_810_ReportingOffset { get; internal set; }

                    /// <summary>
                    /// Optional: 3G_810_Reporting. As defined in 3GPP TS 04.18 [36].
                    /// Reporting Threshold
                    /// </summary>
                    public Byte? Optional_810_ReportingThreshold { get; internal set; }

                    /// <summary>
                    /// Optional Rel-8 or later headers and fields.
                    /// </summary>
                    public TagExtension4 OptionalExtension4 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            Optional_700_ReportingOffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            Optional_700_ReportingThreshold = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        }

                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            Optional_810_ReportingOffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            Optional_810_ReportingThreshold = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        }

                        if (cursor.BitsLeft > 0)
					    {
						    TagExtension4 OptionalExtension4_Tag = new TagExtension4();
						    OptionalExtension4_Tag.Decode(frame, cursor, context); 
			
						     OptionalExtension4 = OptionalExtension4_Tag; 
					    }

                    }

                    /// <summary>
                    /// <p><h3>Message Tag</h3></p>
                    /// </summary>
                    [Serializable]
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagExtension4
                    {
	                    /// <summary>
                        /// Optional Rel-8 headers and fields.
                        /// </summary>
                        public TagRelease8 OptionalRelease8 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
	                        // Skip header if release constraints are not fulfilled
	                        if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
	                        {
		                        TagRelease8 TagRelease8Container = new TagRelease8();
		                        TagRelease8Container.Decode(frame, cursor, context);

		                        OptionalRelease8 = TagRelease8Container;
	                        }

                        }

                        /// <summary>
                        /// <p><h3>Message Tag</h3></p>
                        /// </summary>
                        [Serializable]
                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagRelease8
                        {
                            /// <summary>
                            /// Optional: 3G Supplementary Parameters Description. As defined in 3GPP TS 04.18 [36].
                            /// </summary>
                            public Ie_3GSupplementaryParametersDescriptionStruct_9_1_54 Optional_3GSupplementaryParametersDescription { get; internal set; }

                            /// <summary>
                            /// Optional: E-UTRAN Parameters Description
                            /// </summary>
                            public IeEutranParametersDescriptionStruct_9_1_54 OptionalEutranParametersDescription { get; internal set; }

                            /// <summary>
                            /// Optional: E-UTRAN CSG description
                            /// </summary>
                            public IeEutranCsgDescriptionStruct_9_1_54 OptionalEutranCsgDescription { get; internal set; }

                            /// <summary>
                            /// Optional Rel-9 or later headers and fields.
                            /// </summary>
                            public TagExtension5 OptionalExtension5 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    Ie_3GSupplementaryParametersDescriptionStruct_9_1_54 Optional_3GSupplementaryParametersDescription_Struct = new Ie_3GSupplementaryParametersDescriptionStruct_9_1_54();
                                    Optional_3GSupplementaryParametersDescription_Struct.Decode(frame, cursor, context);

                                    Optional_3GSupplementaryParametersDescription = Optional_3GSupplementaryParametersDescription_Struct; 
                                }

                                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    IeEutranParametersDescriptionStruct_9_1_54 OptionalEutranParametersDescription_Struct = new IeEutranParametersDescriptionStruct_9_1_54();
                                    OptionalEutranParametersDescription_Struct.Decode(frame, cursor, context);

                                    OptionalEutranParametersDescription = OptionalEutranParametersDescription_Struct; 
                                }

                                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    IeEutranCsgDescriptionStruct_9_1_54 OptionalEutranCsgDescription_Struct = new IeEutranCsgDescriptionStruct_9_1_54();
                                    OptionalEutranCsgDescription_Struct.Decode(frame, cursor, context);

                                    OptionalEutranCsgDescription = OptionalEutranCsgDescription_Struct; 
                                }

                                if (cursor.BitsLeft > 0)
							    {
								    TagExtension5 OptionalExtension5_Tag = new TagExtension5();
								    OptionalExtension5_Tag.Decode(frame, cursor, context); 
					
								     OptionalExtension5 = OptionalExtension5_Tag; 
							    }

                            }

                            /// <summary>
                            /// <p><h3>Message Tag</h3></p>
                            /// </summary>
                            [Serializable]
                            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagExtension5
                            {
	                            /// <summary>
                                /// Optional Rel-9 headers and fields.
                                /// </summary>
                                public TagRelease9 OptionalRelease9 { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
	                                // Skip header if release constraints are not fulfilled
	                                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
	                                {
		                                TagRelease9 TagRelease9Container = new TagRelease9();
		                                TagRelease9Container.Decode(frame, cursor, context);

		                                OptionalRelease9 = TagRelease9Container;
	                                }

                                }

                                /// <summary>
                                /// <p><h3>Message Tag</h3></p>
                                /// </summary>
                                [Serializable]
                                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class TagRelease9
                                {
                                    /// <summary>
                                    /// Optional: 3G CSG description
                                    /// </summary>
                                    public Ie_3GCsgDescriptionStruct_9_1_54 Optional_3GCsgDescription { get; internal set; }

                                    /// <summary>
                                    /// Optional: UTRAN CSG Cells Reporting Description
                                    /// </summary>
                                    public IeUtranCsgCellsReportingDescriptionStruct_9_1_54 OptionalUtranCsgCellsReportingDescription { get; internal set; }

                                    /// <summary>
                                    /// Optional Rel-10 or later headers and fields.
                                    /// </summary>
                                    public TagExtension6 OptionalExtension6 { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                        {
                                            Ie_3GCsgDescriptionStruct_9_1_54 Optional_3GCsgDescription_Struct = new Ie_3GCsgDescriptionStruct_9_1_54();
                                            Optional_3GCsgDescription_Struct.Decode(frame, cursor, context);

                                            Optional_3GCsgDescription = Optional_3GCsgDescription_Struct; 
                                        }

                                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                        {
                                            IeUtranCsgCellsReportingDescriptionStruct_9_1_54 OptionalUtranCsgCellsReportingDescription_Struct = new IeUtranCsgCellsReportingDescriptionStruct_9_1_54();
                                            OptionalUtranCsgCellsReportingDescription_Struct.Decode(frame, cursor, context);

                                            OptionalUtranCsgCellsReportingDescription = OptionalUtranCsgCellsReportingDescription_Struct; 
                                        }

                                        if (cursor.BitsLeft > 0)
									    {
										    TagExtension6 OptionalExtension6_Tag = new TagExtension6();
										    OptionalExtension6_Tag.Decode(frame, cursor, context); 
							
										     OptionalExtension6 = OptionalExtension6_Tag; 
									    }
                                    }

                                    /// <summary>
                                    /// <p><h3>Message Tag</h3></p>
                                    /// </summary>
                                    [Serializable]
                                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class TagExtension6
                                    {
	                                    /// <summary>
                                        /// Optional Rel-10 or later headers and fields.
                                        /// </summary>
                                        public TagFutureRelease OptionalFutureRelease { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
	                                        // Skip header if release constraints are not fulfilled
	                                        if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
	                                        {
		                                        TagFutureRelease TagFutureReleaseContainer = new TagFutureRelease();
		                                        TagFutureReleaseContainer.Decode(frame, cursor, context);

		                                        OptionalFutureRelease = TagFutureReleaseContainer;
	                                        }

                                        }

                                        /// <summary>
                                        /// <p><h3>Message Tag</h3></p>
                                        /// </summary>
                                        [Serializable]
                                        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class TagFutureRelease
                                        {
                                            /// <summary>
                                            /// Extension
                                            /// </summary>
                                            public IeBitString Extension { get; internal set; }

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                IeBitString ExtensionContainer = new IeBitString();
                                                ExtensionContainer.Decode(frame, cursor, context, (Byte)(cursor.BitsLeft)); 

                                                Extension = ExtensionContainer;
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
        #endregion

    }
    #endregion
}
