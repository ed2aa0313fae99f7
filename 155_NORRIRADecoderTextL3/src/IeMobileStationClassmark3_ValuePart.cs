namespace NORRIRA.Decoder.Text.L3
{
	using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// This class contains static methods for formatting instances of the
    /// IeMobileStationClassmark3_ValuePart class from the NORRIRA.Decoder.Messages.L3 namespace.
    /// </summary>
    /// <remarks>
    /// Generated from 3GPP spec 3GPP TS 04.18 V9.19.0 (004-icsread)
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileStationClassmark3_ValuePart
    {
        #region Methods
        /// <summary>
        /// Format an instance of the IeMobileStationClassmark3_ValuePart class
        /// </summary>
        /// <param name="ie">The instance to format.</param>
        /// <param name="formatData">FormatData object for adding decoded out.</param>
        /// <param name="context">Context information for the decoding process.</param>
        /// <remarks>
        /// Generated from 3GPP spec 3GPP TS 04.18 V9.19.0 (004-icsread)
        /// </remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePart ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Multiband Supported", string.Format("({0}) {1}",
                ie.multiBandSupported,
                MSCM3_MultiBandSupportedTable.Lookup(ie.multiBandSupported)));

            if (ie.OptionalA5Bits != null)
            {
                formatData.BeginIE(IeMsClassmark3_A5Bits.GetName(ie.OptionalA5Bits), IeMsClassmark3_A5Bits.GetValueText(ie.OptionalA5Bits));
                IeMsClassmark3_A5Bits.FormatIE(ie.OptionalA5Bits, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalDUALBAND != null)
            {
                formatData.BeginIE(IeMsClassmark3_A5Bits.GetName(ie.OptionalDUALBAND.A5Bits), IeMsClassmark3_A5Bits.GetValueText(ie.OptionalDUALBAND.A5Bits));
                IeMsClassmark3_A5Bits.FormatIE(ie.OptionalDUALBAND.A5Bits, formatData, context);
                formatData.EndIE();
                formatData.AddField("Associated Radio Capability 2", ie.OptionalDUALBAND.associatedRadioCap2);

                formatData.AddField("Associated Radio Capability 1", ie.OptionalDUALBAND.associatedRadioCap1);
            }

            if (ie.OptionalSINGLEBAND2 != null)
            {
                formatData.BeginIE(IeMsClassmark3_A5Bits.GetName(ie.OptionalSINGLEBAND2.A5Bits), IeMsClassmark3_A5Bits.GetValueText(ie.OptionalSINGLEBAND2.A5Bits));
                IeMsClassmark3_A5Bits.FormatIE(ie.OptionalSINGLEBAND2.A5Bits, formatData, context);
                formatData.EndIE();
                formatData.AddField("Associated Radio Capability 1", ie.OptionalSINGLEBAND2.associatedRadioCap1);
            }

            // Optional group OptionalINVALID_MBS ignored.

            var rSupport = string.Empty;
            if (ie.R_supportflag == 0)
            {
                rSupport = "R-GSM not supported";
            }
            else
            {
                rSupport = "R-GSM supported";
            }

            formatData.AddField("R Support", rSupport);

            if (ie.OptionalR != null)
            {
                formatData.AddField("Associated Radio Capability R-GSM", ie.OptionalR.associatedRadioCap_RGSM);
            }

            if (ie.OptionalhscsdMultislotClass != null)
            {
                formatData.AddField("HSCSD Multislot Class", ie.OptionalhscsdMultislotClass);
            }

            formatData.AddField("UCS2 Treatment", string.Format("({0}) {1}",
                ie.UCS2_treatment,
                MSCM3_UCS2Table.Lookup(ie.UCS2_treatment)));

            formatData.AddField("Extended Measurement Capability", string.Format("({0}) {1}",
                ie.extendedMeasurementCapability,
                MSCM3_ExtendedMeasurementTable.Lookup(ie.extendedMeasurementCapability)));

            if (ie.OptionalMS_MEAS != null)
            {
                formatData.AddField("SMS Value (Switch-Measure-Switch)",
                    string.Format("{0}/4 timeslot",
                    ie.OptionalMS_MEAS.smsValue + 1));

                formatData.AddField("SM Value (Switch-Measure)",
                    string.Format("{0}/4 timeslot",
                    ie.OptionalMS_MEAS.smValue + 1));
            }

            if (ie.OptionalPosBits != null)
            {
                formatData.BeginIE(IeMsClassMark3_PositioningBits.GetName(ie.OptionalPosBits), IeMsClassMark3_PositioningBits.GetValueText(ie.OptionalPosBits));
                IeMsClassMark3_PositioningBits.FormatIE(ie.OptionalPosBits, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalECSD_MULTISLOT != null)
            {
                formatData.AddField("ECSD Multislot Class", ie.OptionalECSD_MULTISLOT.ecsdMultislotCapability);
            }

            if (ie.OptionalecsdStruct != null)
            {
                formatData.BeginIE(IeMsClassmark3_8pskStruct.GetName(ie.OptionalecsdStruct), IeMsClassmark3_8pskStruct.GetValueText(ie.OptionalecsdStruct));
                IeMsClassmark3_8pskStruct.FormatIE(ie.OptionalecsdStruct, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalGSM400 != null)
            {
                formatData.AddField("GSM 400 Bands Supported",  string.Format("({0}) {1}",
                    ie.OptionalGSM400.gsm400BandsSupported,
                    MSCM3_Gsm400BandsTable.Lookup(ie.OptionalGSM400.gsm400BandsSupported)));

                formatData.AddField("GSM 400 Associated Radio Capability", ie.OptionalGSM400.gsm400AssociatedRadioCapability);
            }

            if (ie.OptionalGSM850 != null)
            {
                formatData.AddField("GSM 850 Associated Radio Capability", ie.OptionalGSM850.gsm850AssociatedRadioCapability);
            }

            if (ie.OptionalGSM1900 != null)
            {
                formatData.AddField("GSM 1900 Associated Radio Capability", ie.OptionalGSM1900.gsm1900AssociatedRadioCapability);
            }

            formatData.AddField("UMTS FDD Radio Access Technology Capability", string.Format("({0}) {1}",
                ie.umtsFddRadioAccesTechnologyCapability,
                UmtsFddRadioAccessTechnologyCapabilityTable.Lookup(ie.umtsFddRadioAccesTechnologyCapability)));

            formatData.AddField("UMTS TDD Radio Access Technology Capability", string.Format("({0}) {1}",
                ie.umtsTddRadioAccesTechnologyCapability,
                UmtsTddRadioAccessTechnologyCapabilityTable.Lookup(ie.umtsTddRadioAccesTechnologyCapability)));

            formatData.AddField("CDMA 2000 Radio Access Technology Capability", string.Format("({0}) {1}",
                ie.cdma2000RadioAccesTechnologyCapability,
                Cdma2000RadioAccessTechnologyCapabilityTable.Lookup(ie.cdma2000RadioAccesTechnologyCapability)));

            if (ie.OptionalDTM_GPRS != null)
            {
                formatData.AddField("DTM GPRS Multislot Class", string.Format("({0}) {1}",
                    ie.OptionalDTM_GPRS.DtmGprsMultiSlotClass,
                    CM3_DtmGprsMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS.DtmGprsMultiSlotClass)));

                formatData.AddField("Single Slot DTM", string.Format("({0}) {1}",
                    ie.OptionalDTM_GPRS.SingleSlotDTM,
                    CM3_SingleSlotDTMTable.Lookup(ie.OptionalDTM_GPRS.SingleSlotDTM)));

                if (ie.OptionalDTM_GPRS.OptionalDTM_EGPRS != null)
                {
                    formatData.AddField("DTM EGPRS Multislot Class", string.Format("({0}) {1}",
                        ie.OptionalDTM_GPRS.OptionalDTM_EGPRS.DtmEGprsMultiSlotClass,
                        CM3_DtmGprsMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS.OptionalDTM_EGPRS.DtmEGprsMultiSlotClass)));

                }
            }

            if (ie.OptionalSINGLEBAND != null)
            {
                formatData.AddField("Single Band Support", string.Format("({0}) {1}",
                    ie.OptionalSINGLEBAND.gsmBand,
                    MSCM3_SingleBandSupportTable.Lookup(ie.OptionalSINGLEBAND.gsmBand)));
            }

            if (ie.OptionalGSM750 != null)
            {
                formatData.AddField("GSM 750 Associated Radio Capability", ie.OptionalGSM750.gsm750AssociatedRadioCapability);
            }

                formatData.AddField("UMTS 1.28 Mcps TDD Radio Access Technology Capability", string.Format("({0}) {1}",
                    ie.umts128McpsTddRadioAccessTechnologyCapability,
                    CM3_UMTS128McpsTddSupportTable.Lookup(ie.umts128McpsTddRadioAccessTechnologyCapability)));

                formatData.AddField("GERAN Feature Package 1", string.Format("({0}) {1}",
                    ie.geranFeaturePackage1,
                    GeranFeaturePackage1Table.Lookup(ie.geranFeaturePackage1)));

            if (ie.OptionalEXT_DTM != null)
            {
                var extDtmGprs = string.Empty;
                if(ie.OptionalDTM_GPRS != null)
                {
                    extDtmGprs = string.Format("{0}", CM3_ExtendedDtmGprsMultiSlotClassTableTable.Lookup(ie.OptionalDTM_GPRS.DtmGprsMultiSlotClass * 4 + ie.OptionalEXT_DTM.ExtendedDtmGprsMultiSlotClass));
                }
                else
                {
                    extDtmGprs = "Unused";
                }
                formatData.AddField("Extended DTM GPRS Multislot Class",extDtmGprs);

                var extDtmEgprs = string.Empty;
                if (ie.OptionalDTM_GPRS != null && ie.OptionalDTM_GPRS.OptionalDTM_EGPRS != null)
                {
                    extDtmEgprs = string.Format("{0}", CM3_ExtendedDtmGprsMultiSlotClassTableTable.Lookup(ie.OptionalDTM_GPRS.OptionalDTM_EGPRS.DtmEGprsMultiSlotClass * 4 + ie.OptionalEXT_DTM.ExtendedDtmEgprsMultiSlotClass));
                }
                else
                {
                    extDtmEgprs = "Unused";
                }
                formatData.AddField("Extended DTM EGPRS Multislot Class", extDtmEgprs);
            }

            if (ie.OptionalHIGH_MS != null)
            {
                formatData.AddField("High Multislot Capability", ie.OptionalHIGH_MS.highMultislotCapability);
            }

                formatData.AddField("GERAN Iu Mode Supported", string.Format("({0}) {1}",
                    ie.geranIuModeSupported,
                    GeranIuModeSupportedTable.Lookup(ie.geranIuModeSupported)));

            if (ie.OptionalGeranIuModeCapabilities != null)
            {
                formatData.BeginIE(IeGeranIuModeCapabilitiesStruct.GetName(ie.OptionalGeranIuModeCapabilities), IeGeranIuModeCapabilitiesStruct.GetValueText(ie.OptionalGeranIuModeCapabilities));
                IeGeranIuModeCapabilitiesStruct.FormatIE(ie.OptionalGeranIuModeCapabilities, formatData, context);
                formatData.EndIE();
            }

                formatData.AddField("GERAN Feature Package 2", string.Format("({0}) {1}",
                    ie.geranFeaturePackage2,
                    GeranFeaturePackage2Table.Lookup(ie.geranFeaturePackage2)));

                formatData.AddField("GMSK Multislot Power Profile", ie.gmskMultislotPowerProfile);

                formatData.AddField("8-PSK Multislot Power Profile", ie.eightpskMultislotPowerProfile);

            if (ie.OptionalTGSM_400_BANDS_SUPPORTED != null)
            {
                formatData.AddField("T-GSM 400 Bands Supported", string.Format("({0}) {1}",
                    ie.OptionalTGSM_400_BANDS_SUPPORTED.tgsm400BandsSupported,
                    tgsm400BandsSupportedTable.Lookup(ie.OptionalTGSM_400_BANDS_SUPPORTED.tgsm400BandsSupported)));

                formatData.AddField("T-GSM 400 Associated Radio Capability",
                    ie.OptionalTGSM_400_BANDS_SUPPORTED.tgsm400AssociatedRadioCapability);
            }

            if (ie.OptionalTGSM_900_ASSOCIATED_RADIO_CAPABILITY != null)
            {
                formatData.AddField("T-GSM 900 Associated Radio Capability", ie.OptionalTGSM_900_ASSOCIATED_RADIO_CAPABILITY.tgsm900AssociatedRadioCapability);
            }

                formatData.AddField("Downlink Advanced Receiver Performance", string.Format("({0}) {1}",
                    ie.downlinkAdvancedReceiverPerformance,
                    downlinkAdvancedReceiverPerformanceTable.Lookup(ie.downlinkAdvancedReceiverPerformance)));

                formatData.AddField("DTM Enhancements Capability", string.Format("({0}) {1}",
                    ie.dtmEnhancementsCapabilities,
                    dtmEnhancementsCapabilitiesTable.Lookup(ie.dtmEnhancementsCapabilities)));

            if (ie.OptionalDTM_GPRS_HIGH_MS != null)
            {
                formatData.AddField("DTM GPRS High Multi Slot Class", string.Format("({0}) {1}",
                    ie.OptionalDTM_GPRS_HIGH_MS.dtmGprsHighMultiSlotClass,
                    dtmGprsHighMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS_HIGH_MS.dtmGprsHighMultiSlotClass)));

                formatData.AddField("Offset Required", string.Format("({0}) {1}",
                    ie.OptionalDTM_GPRS_HIGH_MS.offsetRequired,
                    offsetRequiredTable.Lookup(ie.OptionalDTM_GPRS_HIGH_MS.offsetRequired)));

                if (ie.OptionalDTM_GPRS_HIGH_MS.OptionalDTM_EGPRS_HIGH_MS != null)
                {
                    formatData.AddField("DTM EGPRS High Multi Slot Class", string.Format("({0}) {1}",
                        ie.OptionalDTM_GPRS_HIGH_MS.OptionalDTM_EGPRS_HIGH_MS.dtmEgprsHighMultiSlotClass,
                        dtmEgprsHighMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS_HIGH_MS.OptionalDTM_EGPRS_HIGH_MS.dtmEgprsHighMultiSlotClass)));

                }
            }

                formatData.AddField("Repeated ACCH Capability", string.Format("({0}) {1}",
                    ie.repeatedAcchCapability,
                    repeatedAcchCapabilityTable.Lookup(ie.repeatedAcchCapability)));

            if (ie.OptionalGSM_710_ASSOCIATED_RADIO_CAPABILITY != null)
            {
                formatData.AddField("GSM 710 Associated Radio Capability", ie.OptionalGSM_710_ASSOCIATED_RADIO_CAPABILITY.gsm710AssociatedRadioCapability);
            }

            if (ie.OptionalTGSM_810_ASSOCIATED_RADIO_CAPABILITY != null)
            {
                formatData.AddField("T-GSM 810 Associated Radio Capability", ie.OptionalTGSM_810_ASSOCIATED_RADIO_CAPABILITY.tgsm810AssociatedRadioCapability);
            }

                formatData.AddField("Ciphering Mode Setting Capability", string.Format("({0}) {1}",
                    ie.cipheringModeSettingCapability,
                    CipheringModeSettingCapabilityTable.Lookup(ie.cipheringModeSettingCapability)));

                formatData.AddField("Additional Positioning Capabilities", string.Format("({0}) {1}",
                    ie.additionalPositioningCapabilities,
                    AdditionalPositioningCapabilitiesTable.Lookup(ie.additionalPositioningCapabilities)));

                formatData.AddField("E-UTRA FDD Support", string.Format("({0}) {1}",
                    ie.eutraFddSupport,
                    SupportedNotSupportedTable.Lookup(ie.eutraFddSupport)));

                formatData.AddField("E-UTRA TDD Support", string.Format("({0}) {1}",
                    ie.eutraTddSupport,
                    SupportedNotSupportedTable.Lookup(ie.eutraTddSupport)));

            var eutraMeasAndReportingSupportVal = string.Empty;
            if (ie.eutraFddSupport == 0 && ie.eutraTddSupport == 0)
            {
                eutraMeasAndReportingSupportVal = "(0) N/A";
            }
            else
            {
                eutraMeasAndReportingSupportVal = string.Format("({0}) {1}",
                    ie.eutraMeasurementAndReportingSupport,
                    EutraMeasurementAndReportingSupportTable.Lookup(ie.eutraMeasurementAndReportingSupport));
            }

            formatData.AddField("EUTRA Measurement And Reporting Support",eutraMeasAndReportingSupportVal);

            formatData.AddField("Priority-Based Cell Reselection Support", string.Format("({0}) {1}",
                    ie.priorityBasedReselectionSupport,
                    SupportedNotSupportedTable.Lookup(ie.priorityBasedReselectionSupport)));


            var utranCsgCellReportingVal = string.Empty;
            if (ie.umtsFddRadioAccesTechnologyCapability == 0 && ie.umts128McpsTddRadioAccessTechnologyCapability == 0)
            {
                utranCsgCellReportingVal = "(0) N/A";
            }
            else
            {
                utranCsgCellReportingVal = string.Format("({0}) {1}",
                    ie.utraCsgCellsReporting,
                    SupportedNotSupportedTable.Lookup(ie.utraCsgCellsReporting));
            }

            formatData.AddField("UTRAN CSG Cells Reporting", utranCsgCellReportingVal);

            formatData.AddField("VAMOS Level", string.Format("({0}) {1}",
                    ie.vamosLevel,
                    VamosLevelTable.Lookup(ie.vamosLevel)
                    ));

            formatData.AddField("TIGHTER Capability", string.Format("({0}) {1}",
                    ie.TighterCapability,
                    TighterCapabilityTable.Lookup(ie.TighterCapability)
                    ));

            formatData.AddField("Selective Ciphering Of Downlink SACCH", string.Format("({0}) {1}",
                    ie.SelectiveCipheringOfDownlinkSacch,
                    SupportedNotSupportedTable.Lookup(ie.SelectiveCipheringOfDownlinkSacch)
                    ));


            var csToPsSrvccGeranUtraVal = string.Empty;
            if (ie.umtsFddRadioAccesTechnologyCapability == 0 && ie.umts128McpsTddRadioAccessTechnologyCapability == 0)
            {
                csToPsSrvccGeranUtraVal = "(0) N/A";
            }
            else
            {
                csToPsSrvccGeranUtraVal = string.Format("({0}) {1}",
                    ie.CsToPsSrvccFromGeranToUtra,
                    CsToPsSrvccFromGeranToUtraTable.Lookup(ie.CsToPsSrvccFromGeranToUtra)
                    );
            }

            formatData.AddField("CS to PS SRVCC From GERAN to UTRA", csToPsSrvccGeranUtraVal);

            var csToPsSrvccGeranEutraVal = string.Empty;
            if (ie.eutraFddSupport == 0 && ie.eutraTddSupport == 0)
            {
                csToPsSrvccGeranEutraVal = "(0) N/A";
            }
            else
            {
                csToPsSrvccGeranEutraVal = string.Format("({0}) {1}",
                    ie.CsToPsSrvccFromGeranToEutra,
                    CsToPsSrvccFromGeranToEutraTable.Lookup(ie.CsToPsSrvccFromGeranToEutra)
                    );
            }

            formatData.AddField("CS to PS SRVCC From GERAN to E-UTRA", csToPsSrvccGeranEutraVal);

            formatData.AddField("GERAN Network Sharing Support", string.Format("({0}) {1}",
                    ie.GeranNetworkSharingSupport,
                    SupportedNotSupportedTable.Lookup(ie.GeranNetworkSharingSupport)
                    ));



            var eutrawidebandRsrqMeasSupportingVal = string.Empty;
            if (ie.eutraFddSupport == 0 && ie.eutraTddSupport == 0)
            {
                eutrawidebandRsrqMeasSupportingVal = "(0) N/A";
            }
            else
            {
                eutrawidebandRsrqMeasSupportingVal = string.Format("({0}) {1}",
                    ie.EutraWidebandRsrqMeasurementsSupport,
                    SupportedNotSupportedTable.Lookup(ie.EutraWidebandRsrqMeasurementsSupport)
                    );
            }

            formatData.AddField("E-UTRA Wideband RSRQ Measurements Support", eutrawidebandRsrqMeasSupportingVal);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePart ie)
        {
            string ieValToText = string.Empty;

            return ieValToText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePart ie)
        {
            return "MobileStationClassmark3_ValuePart";
        }
        #endregion
    }
}
