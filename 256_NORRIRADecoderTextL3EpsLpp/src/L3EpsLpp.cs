namespace NORRIRA.Decoder.Text.L3EpsLpp {
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonIEsProvideAssistanceData {
        public static void FormatIE(this Messages.IeCommonIEsProvideAssistanceData ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalExtension != null) IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this Messages.IeCommonIEsProvideAssistanceData ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeCommonIEsProvideAssistanceData ie) {
            return @"CommonIEsProvideAssistanceData";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeA_GNSS_RequestAssistanceData {
        public static void FormatIE(this Messages.IeA_GNSS_RequestAssistanceData ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionalgnss_CommonAssistDataReq != null) {
                formatData.BeginIE(@"A-GNSS-CommonAssistDataReq", IeGNSS_CommonAssistDataReq.GetValueText(ie.Optionalgnss_CommonAssistDataReq));
                IeGNSS_CommonAssistDataReq.FormatIE(ie.Optionalgnss_CommonAssistDataReq, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_GenericAssistDataReq != null) {
                formatData.BeginIE(@"A-GNSS-GenericAssistDataReq", IeGNSS_GenericAssistDataReq.GetValueText(ie.Optionalgnss_GenericAssistDataReq));
                IeGNSS_GenericAssistDataReq.FormatIE(ie.Optionalgnss_GenericAssistDataReq, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null) IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this Messages.IeA_GNSS_RequestAssistanceData ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeA_GNSS_RequestAssistanceData ie) {
            return @"A-GNSS-RequestAssistanceData";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLPP_MessageBody {
        private const int c1Chosen = 0;
        private const int messageClassExtensionChosen = 1;

        private const int c1_RequestLocationInformationChosen = 0;
        private const int c1_ProvideLocationInformationChosen = 1;
        private const int c1_RequestAssistanceDataChosen = 2;
        private const int c1_ProvideAssistanceDataChosen = 3;
        private const int c1_RequestCapabilitiesChosen = 4;
        private const int c1_ProvideCapabilitiesChosen = 5;
        private const int c1_AbortChosen = 6;
        private const int c1_ErrorChosen = 7;
        private const int c1_ProvideCredentialsChosen = 8;
        private const int c1_RequestCredentialsChosen = 9;
        private const int c1_ProvideLocationInformation_RKChosen = 10;
        private const int c1_RequestLocationInformation_RKChosen = 11;
        private const int c1_ProvideCapabilities_RKChosen = 12;
        private const int c1_RequestCapabilities_RKChosen = 13;
        private const int c1_ArtixChosen = 14;
        private const int c1_Choice15Chosen = 15;

        public static void FormatIE(this Messages.IeLPP_MessageBody ie, FormatData formatData, TextDecoderContext context) {
            string c1Display, displayC1 = string.Empty;

            switch (ie._choice_2) {
                case c1Chosen:
                    displayC1 = @"c1";
                    break;
                case messageClassExtensionChosen:
                    displayC1 = @"messageClassExtension";
                    break;
                default:
                    displayC1 = @"unknown";
                    break;
            }

            formatData.AddField(@"choice", displayC1);

            if (ie.Optionalc1 != null) {
                c1Display = string.Empty;

                switch (ie.Optionalc1._choice_4) {
                    case c1_RequestLocationInformationChosen:
                        c1Display = @"c1-RequestLocationInformation";
                        break;
                    case c1_ProvideLocationInformationChosen:
                        c1Display = @"c1-ProvideLocationInformation";
                        break;
                    case c1_RequestAssistanceDataChosen:
                        c1Display = @"c1-RequestAssistanceData";
                        break;
                    case c1_ProvideAssistanceDataChosen:
                        c1Display = @"c1-ProvideAssistanceData";
                        break;
                    case c1_RequestCapabilitiesChosen:
                        c1Display = @"c1-RequestCapabilities";
                        break;
                    case c1_ProvideCapabilitiesChosen:
                        c1Display = @"c1-ProvideCapabilities";
                        break;
                    case c1_AbortChosen:
                        c1Display = @"c1-Abort";
                        break;
                    case c1_ErrorChosen:
                        c1Display = @"c1-Error";
                        break;
                    case c1_ProvideCredentialsChosen:
                        c1Display = @"c1-ProvideCredentials";
                        break;
                    case c1_RequestCredentialsChosen:
                        c1Display = @"c1-RequestCredentials";
                        break;
                    case c1_ProvideLocationInformation_RKChosen:
                        c1Display = @"c1-ProvideLocationInformation-R-K";
                        break;
                    case c1_RequestLocationInformation_RKChosen:
                        c1Display = @"c1-RequestLocationInformation-R-K";
                        break;
                    case c1_ProvideCapabilities_RKChosen:
                        c1Display = @"c1-ProvideCapabilities-R-K";
                        break;
                    case c1_RequestCapabilities_RKChosen:
                        c1Display = @"c1-RequestCapabilities-R-K";
                        break;
                    case c1_ArtixChosen:
                        c1Display = @"c1-Artix";
                        break;
                    case c1_Choice15Chosen:
                        c1Display = @"c1-Choice15";
                        break;
                    default:
                        c1Display = @"unknown";
                        break;
                }

                formatData.AddField(@"c1", c1Display);
            }
        }

        public static string GetValueText(this Messages.IeLPP_MessageBody ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeLPP_MessageBody ie) {
            return @"LPP-MessageBody";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonIEsProvideLocationInformation {
        public static void FormatIE(this Messages.IeCommonIEsProvideLocationInformation ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionallocationEstimate != null) {
                formatData.BeginIE(@"locationEstimate", IeLocationCoordinates.GetValueText(ie.OptionallocationEstimate));
                IeLocationCoordinates.FormatIE(ie.OptionallocationEstimate, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalvelocityEstimate != null) {
                formatData.BeginIE(@"velocityEstimate", IeVelocity.GetValueText(ie.OptionalvelocityEstimate));
                IeVelocity.FormatIE(ie.OptionalvelocityEstimate, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallocationError != null) {
                formatData.BeginIE(@"velocityError", IeLocationError.GetValueText(ie.OptionallocationError));
                IeLocationError.FormatIE(ie.OptionallocationError, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null) IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this Messages.IeCommonIEsProvideLocationInformation ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeCommonIEsProvideLocationInformation ie) {
            return @"CommonIEsProvideLocationInformation";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_ProvideLocationInformation {
        public static void FormatIE(this Messages.IeOTDOA_ProvideLocationInformation ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalotdoaSignalMeasurementInformation != null) {
                formatData.BeginIE(@"otdoaSignalMeasurementInformation", IeOTDOA_SignalMeasurementInformation.GetValueText(ie.OptionalotdoaSignalMeasurementInformation));
                IeOTDOA_SignalMeasurementInformation.FormatIE(ie.OptionalotdoaSignalMeasurementInformation, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalotdoa_Error != null) {
                formatData.BeginIE(@"otdoa-Error", IeOTDOA_Error.GetValueText(ie.Optionalotdoa_Error));
                IeOTDOA_Error.FormatIE(ie.Optionalotdoa_Error, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null) IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this Messages.IeOTDOA_ProvideLocationInformation ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeOTDOA_ProvideLocationInformation ie) {
            return @"OTDOA-ProvideLocationInformation";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAcknowledgement {
        private const int falseValue = 0;

        public static void FormatIE(this Messages.IeAcknowledgement ie, FormatData formatData, TextDecoderContext context) {
            string ackRequestedDisplay = string.Empty;

            switch (ie.ackRequested) {
                case falseValue:
                    ackRequestedDisplay = @"false";
                    break;
                default:
                    ackRequestedDisplay = @"true";
                    break;
            }

            formatData.AddField(@"ackRequested", ackRequestedDisplay);

            if (ie.OptionalackIndicator != null) {
                formatData.BeginIE(@"ackIndicator", IeSequenceNumber.GetValueText(ie.OptionalackIndicator));
                IeSequenceNumber.FormatIE(ie.OptionalackIndicator, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.IeAcknowledgement ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeAcknowledgement ie) {
            return @"Acknowledgement";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeA_GNSS_ProvideCapabilities {
        public static void FormatIE(this Messages.IeA_GNSS_ProvideCapabilities ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionalgnss_SupportList != null) {
                formatData.BeginIE(@"gnss-SupportList", IeGNSS_SupportList.GetValueText(ie.Optionalgnss_SupportList));
                IeGNSS_SupportList.FormatIE(ie.Optionalgnss_SupportList, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalassistanceDataSupportList != null) {
                formatData.BeginIE(@"assistanceDataSupportList", IeAssistanceDataSupportList.GetValueText(ie.OptionalassistanceDataSupportList));
                IeAssistanceDataSupportList.FormatIE(ie.OptionalassistanceDataSupportList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallocationCoordinateTypes != null) {
                formatData.BeginIE(@"locationCoordinateTypes", IeLocationCoordinateTypes.GetValueText(ie.OptionallocationCoordinateTypes));
                IeLocationCoordinateTypes.FormatIE(ie.OptionallocationCoordinateTypes, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalvelocityTypes != null) {
                formatData.BeginIE(@"velocityTypes", IeVelocityTypes.GetValueText(ie.OptionalvelocityTypes));
                IeVelocityTypes.FormatIE(ie.OptionalvelocityTypes, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null) IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this Messages.IeA_GNSS_ProvideCapabilities ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeA_GNSS_ProvideCapabilities ie) {
            return @"A-GNSS-ProvideCapabilities";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeECID_RequestCapabilities {
        public static void FormatIE(this Messages.IeECID_RequestCapabilities ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalExtension != null) IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this Messages.IeECID_RequestCapabilities ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeECID_RequestCapabilities ie) {
            return @"ECID-RequestCapabilities";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonIEsProvideCapabilities {
        public static void FormatIE(this Messages.IeCommonIEsProvideCapabilities ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalExtension != null) IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        public static string GetValueText(this Messages.IeCommonIEsProvideCapabilities ie) {
            return string.Empty;
        }

        public static string GetName(this Messages.IeCommonIEsProvideCapabilities ie) {
            return @"CommonIEsProvideCapabilities";
        }
    }
}
