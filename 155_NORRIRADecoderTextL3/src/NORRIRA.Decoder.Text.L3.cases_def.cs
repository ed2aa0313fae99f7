namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using System.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    /// <summary>
    /// This class is used to format the IE IeUE_RadioAccessCapabilityInfo_v770ext.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message UE_CAPABILITY_INFORMATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityInfo_v770ext {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeUE_RadioAccessCapabilityInfo_v770ext object.
        /// </summary>
        /// <param name="ie">The IeUE_RadioAccessCapabilityInfo_v770ext value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_v770ext ie, FormatData formatData, TextDecoderContext context) {
    
            if (ie.Optionalrf_Capability != null) {
                formatData.BeginIE("rf-Capability", ie.Optionalrf_Capability.GetValueText());
                ie.Optionalrf_Capability.FormatIE(formatData, context);                            
                formatData.EndIE();
            }
    
            formatData.BeginIE("physicalChannelCapability", ie.physicalChannelCapability.GetValueText());
            ie.physicalChannelCapability.FormatIE(formatData, context);                        
            formatData.EndIE();
    
            if (ie.OptionalganssSupportIndication != null) {
                formatData.BeginIE("ganssSupportIndication: true", ie.OptionalganssSupportIndication.GetValueText());
                ie.OptionalganssSupportIndication.FormatIE(formatData, context);                        
                formatData.EndIE();
            }
    
            if (ie.Optionalmac_renbebexSupport != null) {
                formatData.BeginIE("mac-renbebexSupport: true", ie.Optionalmac_renbebexSupport.GetValueText());
                ie.Optionalmac_renbebexSupport.FormatIE(formatData, context);                        
                formatData.EndIE();
            }
    
            if (ie.Optionalue_SpecificCapabilityInformation != null) {
                string valueText = String.Empty;
                    valueText = String.Format("{0}", UE_SpecificCapabilityInformation_LCRTDDTable.Lookup(ie.Optionalue_SpecificCapabilityInformation.Value));
                    formatData.AddField("ue-SpecificCapabilityInformation",valueText);
                
            }
    
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_v770ext ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo_v770ext ie) {
            return "UE_RadioAccessCapabilityInfo_v770ext";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeIntraFreqMeasuredResultsList_v920ext.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_REPORT
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeIntraFreqMeasuredResultsList_v920ext {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeIntraFreqMeasuredResultsList_v920ext object.
        /// </summary>
        /// <param name="ie">The IeIntraFreqMeasuredResultsList_v920ext value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasuredResultsList_v920ext ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
            if (ie._sequence_1!=null) {
                formatData.BeginArray("IntraFreqMeasuredResultsList-v920ext", String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_v920ext item in ie._sequence_1) {
                    formatData.BeginArrayItem(valueText);
                        item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasuredResultsList_v920ext ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasuredResultsList_v920ext ie) {
            return "IntraFreqMeasuredResultsList_v920ext";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeCD_SignatureCodeList.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message PHYSICAL_CHANNEL_RECONFIGURATION,RADIO_BEARER_RECONFIGURATION,RADIO_BEARER_SETUP,TRANSPORT_CHANNEL_RECONFIGURATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeCD_SignatureCodeList {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeCD_SignatureCodeList object.
        /// </summary>
        /// <param name="ie">The IeCD_SignatureCodeList value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCD_SignatureCodeList ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
            if (ie._sequence_1!=null) {
                formatData.BeginArray("CD-SignatureCodeList", String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeCD_SignatureCode item in ie._sequence_1) {
                    
                        valueText =  String.Format("{0}", item.CD_SignatureCode);
                        formatData.BeginArrayItem(valueText);                    
                        formatData.EndArrayItem();
                    
                }
                formatData.EndArray();
            }
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCD_SignatureCodeList ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCD_SignatureCodeList ie) {
            return "CD_SignatureCodeList";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeExtSIBTypeInfoSchedulingInfo.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message SYSTEM_INFORMATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeExtSIBTypeInfoSchedulingInfo {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeExtSIBTypeInfoSchedulingInfo object.
        /// </summary>
        /// <param name="ie">The IeExtSIBTypeInfoSchedulingInfo value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo ie, FormatData formatData, TextDecoderContext context) {
    
            formatData.BeginIE("extensionSIB-Type", ie.extensionSIB_Type.GetValueText());
            ie.extensionSIB_Type.FormatIE(formatData, context);                        
            formatData.EndIE();
    
            formatData.BeginIE("schedulingInfo", ie.schedulingInfo.GetValueText());
            ie.schedulingInfo.FormatIE(formatData, context);                        
            formatData.EndIE();
    
            formatData.BeginIE("valueTagInfo", ie.valueTagInfo.GetValueText());
            ie.valueTagInfo.FormatIE(formatData, context);                        
            formatData.EndIE();
    
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo ie) {
            return "ExtSIBTypeInfoSchedulingInfo";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeMBMS_L1CombiningTransmTimeDiff.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_CONTROL
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeMBMS_L1CombiningTransmTimeDiff {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeMBMS_L1CombiningTransmTimeDiff object.
        /// </summary>
        /// <param name="ie">The IeMBMS_L1CombiningTransmTimeDiff value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningTransmTimeDiff ie, FormatData formatData, TextDecoderContext context) {
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningTransmTimeDiff ie) {
            String valueText = String.Empty;
                valueText = String.Format("{0}", ie.MBMS_L1CombiningTransmTimeDiff);
            return valueText;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningTransmTimeDiff ie) {
            return "MBMS_L1CombiningTransmTimeDiff";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IePDCP_Capability_r4_ext.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message UE_CAPABILITY_INFORMATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IePDCP_Capability_r4_ext {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IePDCP_Capability_r4_ext object.
        /// </summary>
        /// <param name="ie">The IePDCP_Capability_r4_ext value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r4_ext ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
                if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r4_ext.ALT_notSupported) {
                    valueText = "notSupported";
                } else if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r4_ext.ALT_supported) {
                    valueText = "supported";
                } else {
                    valueText = "ERROR Unknown choice";
                }
                formatData.AddField("supportForRfc3095",valueText);
            
            if (ie.Optionalsupported != null) {
                if (ie.Optionalsupported.OptionalmaxROHC_ContextSessions != null) {
                    String valueText2 = String.Empty;
                        valueText2 = String.Format("{0}", MaxROHC_ContextSessions_r4Table.Lookup(ie.Optionalsupported.OptionalmaxROHC_ContextSessions.Value));
                        formatData.AddField("maxROHC-ContextSessions",valueText2);
                    
                }
                if (ie.Optionalsupported.OptionalreverseCompressionDepth != null) {
                    formatData.AddField("reverseCompressionDepth", ie.Optionalsupported.OptionalreverseCompressionDepth);
                }
            }

        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r4_ext ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r4_ext ie) {
            return "PDCP_Capability_r4_ext";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeEUTRA_EventResult_vb50ext.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_REPORT
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeEUTRA_EventResult_vb50ext {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeEUTRA_EventResult_vb50ext object.
        /// </summary>
        /// <param name="ie">The IeEUTRA_EventResult_vb50ext value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResult_vb50ext ie, FormatData formatData, TextDecoderContext context) {
    
            if (ie.Optionalearfcn != null) {
                formatData.BeginIE("earfcn", ie.Optionalearfcn.GetValueText());
                ie.Optionalearfcn.FormatIE(formatData, context);                        
                formatData.EndIE();
            }
    
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResult_vb50ext ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResult_vb50ext ie) {
            return "EUTRA_EventResult_vb50ext";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeAcquisitionSatInfoList_va40ext.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_REPORT
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeAcquisitionSatInfoList_va40ext {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeAcquisitionSatInfoList_va40ext object.
        /// </summary>
        /// <param name="ie">The IeAcquisitionSatInfoList_va40ext value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfoList_va40ext ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
            if (ie._sequence_1!=null) {
                formatData.BeginArray("AcquisitionSatInfoList-va40ext", String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_va40ext item in ie._sequence_1) {
                    formatData.BeginArrayItem(valueText);
                        item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfoList_va40ext ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfoList_va40ext ie) {
            return "AcquisitionSatInfoList_va40ext";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeUE_InternalMeasurement.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_CONTROL
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeUE_InternalMeasurement {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeUE_InternalMeasurement object.
        /// </summary>
        /// <param name="ie">The IeUE_InternalMeasurement value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurement ie, FormatData formatData, TextDecoderContext context) {
    
            if (ie.Optionalue_InternalMeasQuantity != null) {
                formatData.BeginIE("ue-InternalMeasQuantity", ie.Optionalue_InternalMeasQuantity.GetValueText());
                ie.Optionalue_InternalMeasQuantity.FormatIE(formatData, context);                            
                formatData.EndIE();
            }
    
            if (ie.Optionalue_InternalReportingQuantity != null) {
                formatData.BeginIE("ue-InternalReportingQuantity", ie.Optionalue_InternalReportingQuantity.GetValueText());
                ie.Optionalue_InternalReportingQuantity.FormatIE(formatData, context);                            
                formatData.EndIE();
            }
    
            formatData.BeginIE("reportCriteria", ie.reportCriteria.GetValueText());
            ie.reportCriteria.FormatIE(formatData, context);                        
            formatData.EndIE();
    
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurement ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurement ie) {
            return "UE_InternalMeasurement";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeLoggedConnectionEstablishmentFailureLocationInfo.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message UE_INFORMATION_RESPONSE
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeLoggedConnectionEstablishmentFailureLocationInfo {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeLoggedConnectionEstablishmentFailureLocationInfo object.
        /// </summary>
        /// <param name="ie">The IeLoggedConnectionEstablishmentFailureLocationInfo value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
                if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo.ALT_ellipsoidPoint) {
                    valueText = "ellipsoidPoint";
                } else if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo.ALT_ellipsoidPointUncertCircle) {
                    valueText = "ellipsoidPointUncertCircle";
                } else if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo.ALT_ellipsoidPointUncertEllipse) {
                    valueText = "ellipsoidPointUncertEllipse";
                } else if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo.ALT_ellipsoidPointAltitude) {
                    valueText = "ellipsoidPointAltitude";
                } else if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo.ALT_ellipsoidPointAltitudeEllipse) {
                    valueText = "ellipsoidPointAltitudeEllipse";
                } else {
                    valueText = "ERROR Unknown choice";
                }
                formatData.AddField("location",valueText);
            if (ie.OptionalellipsoidPoint != null) {
                formatData.BeginIE("ellipsoidPoint", ie.OptionalellipsoidPoint.GetValueText());
                ie.OptionalellipsoidPoint.FormatIE(formatData, context);                        
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointUncertCircle != null) {
                formatData.BeginIE("ellipsoidPointUncertCircle", ie.OptionalellipsoidPointUncertCircle.GetValueText());
                ie.OptionalellipsoidPointUncertCircle.FormatIE(formatData, context);                        
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointUncertEllipse != null) {
                formatData.BeginIE("ellipsoidPointUncertEllipse", ie.OptionalellipsoidPointUncertEllipse.GetValueText());
                ie.OptionalellipsoidPointUncertEllipse.FormatIE(formatData, context);                        
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointAltitude != null) {
                formatData.BeginIE("ellipsoidPointAltitude", ie.OptionalellipsoidPointAltitude.GetValueText());
                ie.OptionalellipsoidPointAltitude.FormatIE(formatData, context);                        
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointAltitudeEllipse != null) {
                formatData.BeginIE("ellipsoidPointAltitudeEllipse", ie.OptionalellipsoidPointAltitudeEllipse.GetValueText());
                ie.OptionalellipsoidPointAltitudeEllipse.FormatIE(formatData, context);                        
                formatData.EndIE();
            }

            if (ie.OptionalhorizontalVelocity != null) {
                formatData.BeginIE("horizontalVelocity", ie.OptionalhorizontalVelocity.GetValueText());
                ie.OptionalhorizontalVelocity.FormatIE(formatData, context);                        
                formatData.EndIE();
            }

        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureLocationInfo ie) {
            return "LoggedConnectionEstablishmentFailureLocationInfo";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeTrafficVolumeMeasurement.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_CONTROL
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeTrafficVolumeMeasurement {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeTrafficVolumeMeasurement object.
        /// </summary>
        /// <param name="ie">The IeTrafficVolumeMeasurement value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeMeasurement ie, FormatData formatData, TextDecoderContext context) {
    
            if (ie.OptionaltrafficVolumeMeasurementObjectList != null) {
                formatData.BeginIE("trafficVolumeMeasurementObjectList", ie.OptionaltrafficVolumeMeasurementObjectList.GetValueText());
                ie.OptionaltrafficVolumeMeasurementObjectList.FormatIE(formatData, context);                            
                formatData.EndIE();
            }
    
            if (ie.OptionaltrafficVolumeMeasQuantity != null) {
                formatData.BeginIE("trafficVolumeMeasQuantity", ie.OptionaltrafficVolumeMeasQuantity.GetValueText());
                ie.OptionaltrafficVolumeMeasQuantity.FormatIE(formatData, context);                            
                formatData.EndIE();
            }
    
            if (ie.OptionaltrafficVolumeReportingQuantity != null) {
                formatData.BeginIE("trafficVolumeReportingQuantity", ie.OptionaltrafficVolumeReportingQuantity.GetValueText());
                ie.OptionaltrafficVolumeReportingQuantity.FormatIE(formatData, context);                            
                formatData.EndIE();
            }
    
            if (ie.OptionalmeasurementValidity != null) {
                formatData.BeginIE("measurementValidity", ie.OptionalmeasurementValidity.GetValueText());
                ie.OptionalmeasurementValidity.FormatIE(formatData, context);                            
                formatData.EndIE();
            }
    
            formatData.BeginIE("reportCriteria", ie.reportCriteria.GetValueText());
            ie.reportCriteria.FormatIE(formatData, context);                        
            formatData.EndIE();
    
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeMeasurement ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeMeasurement ie) {
            return "TrafficVolumeMeasurement";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeUE_RadioAccessCapability_v920ext.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message UE_CAPABILITY_INFORMATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v920ext {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeUE_RadioAccessCapability_v920ext object.
        /// </summary>
        /// <param name="ie">The IeUE_RadioAccessCapability_v920ext value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v920ext ie, FormatData formatData, TextDecoderContext context) {
    
            if (ie.OptionalsupportOfenhancedTS0 != null) {
                formatData.BeginIE("supportOfenhancedTS0: true", ie.OptionalsupportOfenhancedTS0.GetValueText());
                ie.OptionalsupportOfenhancedTS0.FormatIE(formatData, context);                        
                formatData.EndIE();
            }
    
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v920ext ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v920ext ie) {
            return "UE_RadioAccessCapability_v920ext";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeT_Reselection_S_Fine.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message PHYSICAL_CHANNEL_RECONFIGURATION,RADIO_BEARER_RECONFIGURATION,RADIO_BEARER_SETUP,TRANSPORT_CHANNEL_RECONFIGURATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeT_Reselection_S_Fine {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeT_Reselection_S_Fine object.
        /// </summary>
        /// <param name="ie">The IeT_Reselection_S_Fine value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeT_Reselection_S_Fine ie, FormatData formatData, TextDecoderContext context) {
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeT_Reselection_S_Fine ie) {
            String valueText = String.Empty;
                valueText = String.Format("{0}", ie.T_Reselection_S_Fine);
            return valueText;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeT_Reselection_S_Fine ie) {
            return "T_Reselection_S_Fine";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeNF_BO_Mismatch.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_CONTROL
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeNF_BO_Mismatch {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeNF_BO_Mismatch object.
        /// </summary>
        /// <param name="ie">The IeNF_BO_Mismatch value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNF_BO_Mismatch ie, FormatData formatData, TextDecoderContext context) {
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeNF_BO_Mismatch ie) {
            String valueText = String.Empty;
                valueText = String.Format("{0}", ie.NF_BO_Mismatch);
            return valueText;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeNF_BO_Mismatch ie) {
            return "NF_BO_Mismatch";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeTMSI_DS_41.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message HANDOVER_FROM_UTRAN_COMMAND
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeTMSI_DS_41 {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeTMSI_DS_41 object.
        /// </summary>
        /// <param name="ie">The IeTMSI_DS_41 value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTMSI_DS_41 ie, FormatData formatData, TextDecoderContext context) {
    
            StringBuilder valueText = new StringBuilder();
            if (ie._OctetStringArray_TMSI_DS_41 != null) {
                foreach (byte item in ie._OctetStringArray_TMSI_DS_41) {
                    valueText.Append(string.Format("{0:X2} ", item));
                }
            }
            String OctetStringValueText = valueText.ToString();
            String valueTextLoop = String.Empty;
            if (ie._OctetStringArray_TMSI_DS_41!=null) {
                formatData.BeginArray(@"Octet string (Hex)", OctetStringValueText);
                foreach(byte item in ie._OctetStringArray_TMSI_DS_41) {
                    valueTextLoop = String.Format("0x{0:X2}", item);
                    formatData.BeginArrayItem(valueTextLoop);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTMSI_DS_41 ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeTMSI_DS_41 ie) {
            return "TMSI_DS_41";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeMeasurementCapability_v860ext.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message UE_CAPABILITY_INFORMATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeMeasurementCapability_v860ext {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeMeasurementCapability_v860ext object.
        /// </summary>
        /// <param name="ie">The IeMeasurementCapability_v860ext value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_v860ext ie, FormatData formatData, TextDecoderContext context) {
    
            formatData.BeginIE("downlinkCompressedMode", ie.downlinkCompressedMode.GetValueText());
            ie.downlinkCompressedMode.FormatIE(formatData, context);                        
            formatData.EndIE();
    
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_v860ext ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_v860ext ie) {
            return "MeasurementCapability_v860ext";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IePredefinedConfigStatusListVarSz.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message MEASUREMENT_CONTROL
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IePredefinedConfigStatusListVarSz {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IePredefinedConfigStatusListVarSz object.
        /// </summary>
        /// <param name="ie">The IePredefinedConfigStatusListVarSz value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigStatusListVarSz ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
            if (ie._sequence_1!=null) {
                formatData.BeginArray("PredefinedConfigStatusListVarSz", String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IePredefinedConfigStatusInfo item in ie._sequence_1) {
                    formatData.BeginArrayItem(valueText);
                        item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigStatusListVarSz ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigStatusListVarSz ie) {
            return "PredefinedConfigStatusListVarSz";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IeCipheringModeCommand.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message HANDOVER_FROM_UTRAN_COMMAND
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IeCipheringModeCommand {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IeCipheringModeCommand object.
        /// </summary>
        /// <param name="ie">The IeCipheringModeCommand value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
                if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand.ALT_startRestart) {
                    valueText = "startRestart";
                } else if (ie._choice_2==NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand.ALT_dummy) {
                    valueText = "dummy";
                } else {
                    valueText = "ERROR Unknown choice";
                }
                formatData.AddField("CipheringModeCommand",valueText);
            
            if (ie.OptionalstartRestart != null) {
                String valueText2 = String.Empty;
                    valueText2 = String.Format("{0}", CipheringAlgorithmTable.Lookup(ie.OptionalstartRestart.Value));
                    formatData.AddField("startRestart",valueText2);
                
            }

        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand ie) {
            return "CipheringModeCommand";
        }
    }
    
    
    /// <summary>
    /// This class is used to format the IE IePDSCH_SysInfoList_SFN_LCR_r4.
    /// </summary>
    ///
    /// <descr>
    /// Used in the message SYSTEM_INFORMATION
    /// </descr>
    // ---------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public static class IePDSCH_SysInfoList_SFN_LCR_r4 {
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions formats the IePDSCH_SysInfoList_SFN_LCR_r4 object.
        /// </summary>
        /// <param name="ie">The IePDSCH_SysInfoList_SFN_LCR_r4 value object.</param> 
        /// <param name="formatData">The FormatData which contains all formatted data.</param> 
        /// <param name="context">The TextDecoderContext.</param> 
        // ---------------------------------------------------------------------------
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_LCR_r4 ie, FormatData formatData, TextDecoderContext context) {
            String valueText = String.Empty;
            if (ie._sequence_1!=null) {
                formatData.BeginArray("PDSCH-SysInfoList-SFN-LCR-r4", String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_LCR_r4._sequence_1Element item in ie._sequence_1) {
                    formatData.BeginArrayItem(valueText);
                    
                        formatData.BeginIE("pdsch-SysInfo", item.pdsch_SysInfo.GetValueText());
                        item.pdsch_SysInfo.FormatIE(formatData, context);                    
                        formatData.EndIE();
                    
                    if (item.Optionalsfn_TimeInfo != null) {
                        formatData.BeginIE("sfn-TimeInfo", item.Optionalsfn_TimeInfo.GetValueText());
                        item.Optionalsfn_TimeInfo.FormatIE(formatData, context);                            
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns short text of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_LCR_r4 ie) {
            return String.Empty;
        }
    
        // ---------------------------------------------------------------------------
        /// <summary>
        /// This functions returns name of the value.
        /// </summary>
        /// <param name="ie">The value object.</param> 
        // ---------------------------------------------------------------------------
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN_LCR_r4 ie) {
            return "PDSCH_SysInfoList_SFN_LCR_r4";
        }
    }
}
