namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentityExtensions
    {
        private static void AddMessagesLayer3Eps(System.Collections.Generic.IDictionary<MessageIdentity, System.Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            messageTable.Add(MessageIdentity.UnspecifiedEpsNasMmMessage, CreateTuple("Unspecified EPS NAS MM Message", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.UnspecifiedEpsNasSmMessage, CreateTuple("Unspecified EPS NAS SM Message", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.UnspecifiedEpsLayer3Message, CreateTuple("Unspecified EPS Layer3 Message", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock2, CreateTuple("System Information Block 2 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock3, CreateTuple("System Information Block 3 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock4, CreateTuple("System Information Block 4 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock5, CreateTuple("System Information Block 5 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock6, CreateTuple("System Information Block 6 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock7, CreateTuple("System Information Block 7 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock8, CreateTuple("System Information Block 8 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock9, CreateTuple("System Information Block 9 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock10, CreateTuple("System Information Block 10 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock11, CreateTuple("System Information Block 11 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock12, CreateTuple("System Information Block 12 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock13, CreateTuple("System Information Block 13 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock14, CreateTuple("System Information Block 14 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock15, CreateTuple("System Information Block 15 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock16, CreateTuple("System Information Block 16 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock17, CreateTuple("System Information Block 17 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock18, CreateTuple("System Information Block 18 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlock19, CreateTuple("System Information Block 19 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsPagingFailed, CreateTuple("Paging Message (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsServiceRequest, CreateTuple("Service Request (EPS)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0

            // 3GPP TS 24.301 - EPS Mobility Management messages
            messageTable.Add(MessageIdentity.AttachRequest, CreateTuple("Attach Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.AttachAccept, CreateTuple("Attach Accept", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.AttachComplete, CreateTuple("Attach Complete", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.AttachReject, CreateTuple("Attach Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.DetachRequest, CreateTuple("Detach Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.DetachAccept, CreateTuple("Detach Accept", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.TrackingAreaUpdateRequest, CreateTuple("Tracking Area Update Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.TrackingAreaUpdateAccept, CreateTuple("Tracking Area Update Accept", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.TrackingAreaUpdateComplete, CreateTuple("Tracking Area Update Complete", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.TrackingAreaUpdateReject, CreateTuple("Tracking Area Update Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ExtendedServiceRequest, CreateTuple("Extended Service Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ServiceReject, CreateTuple("Service Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.GutiReallocationCommand, CreateTuple("GUTI Reallocation Command", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.GutiReallocationComplete, CreateTuple("GUTI Reallocation Complete", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteAuthenticationRequest, CreateTuple("Authentication Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteAuthenticationResponse, CreateTuple("Authentication Response", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteAuthenticationReject, CreateTuple("Authentication Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteIdentityRequest, CreateTuple("Identity Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteIdentityResponse, CreateTuple("Identity Response", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteAuthenticationFailure, CreateTuple("Authentication Failure", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteSecurityModeCommand, CreateTuple("Security Mode Command", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.LteSecurityModeComplete, CreateTuple("Security Mode Complete", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.SecurityModeReject, CreateTuple("Security Mode Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EmmStatus, CreateTuple("EMM Status", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EmmInformation, CreateTuple("EMM Information", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.DownlinkNasTransport, CreateTuple("Downlink NAS Transport", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.UplinkNasTransport, CreateTuple("Uplink NAS Transport", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.CSServiceNotification, CreateTuple("CS Service Notification", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.DownlinkGenericNasTransport, CreateTuple("Downlink Generic NAS Transport", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.UplinkGenericNasTransport, CreateTuple("Uplink Generic NAS Transport", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0

            // 3GPP TS 24.301 - EPS Session Management messages
            messageTable.Add(MessageIdentity.ActivateDefaultEpsBearerContextRequest, CreateTuple("Activate Default EPS Bearer Context Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ActivateDefaultEpsBearerContextAccept, CreateTuple("Activate Default EPS Bearer Context Accept", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ActivateDefaultEpsBearerContextReject, CreateTuple("Activate Default EPS Bearer Context Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ActivateDedicatedEpsBearerContextRequest, CreateTuple("Activate Dedicated EPS Bearer Context Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ActivateDedicatedEpsBearerContextAccept, CreateTuple("Activate Dedicated EPS Bearer Context Accept", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ActivateDedicatedEpsBearerContextReject, CreateTuple("Activate Dedicated EPS Bearer Context Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ModifyEpsBearerContextRequest, CreateTuple("Modify EPS Bearer Context Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ModifyEpsBearerContextAccept, CreateTuple("Modify EPS Bearer Context Accept", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.ModifyEpsBearerContextReject, CreateTuple("Modify EPS Bearer Context Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.DeactivateEpsBearerContextRequest, CreateTuple("Deactivate EPS Bearer Context Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.DeactivateEpsBearerContextAccept, CreateTuple("Deactivate EPS Bearer Context Accept", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.PdnConnectivityRequest, CreateTuple("PDN Connectivity Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.PdnConnectivityReject, CreateTuple("PDN Connectivity Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.PdnDisconnectRequest, CreateTuple("PDN Disconnect Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.PdnDisconnectReject, CreateTuple("PDN Disconnect Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.BearerResourceAllocationRequest, CreateTuple("Bearer Resource Allocation Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.BearerResourceAllocationReject, CreateTuple("Bearer Resource Allocation Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.BearerResourceModificationRequest, CreateTuple("Bearer Resource Modification Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.BearerResourceModificationReject, CreateTuple("Bearer Resource Modification Reject", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EsmInformationRequest, CreateTuple("ESM Information Request", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EsmInformationResponse, CreateTuple("ESM Information Response", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EsmNotification, CreateTuple("ESM Notification", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EsmStatus, CreateTuple("ESM Status", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0

            // 3GPP TS 36.331 LTE RRC
            messageTable.Add(MessageIdentity.EpsMasterInformationBlock, CreateTuple("Master Information Block (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformation, CreateTuple("System Information (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSystemInformationBlockType1, CreateTuple("System Information Block Type 1 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsPaging, CreateTuple("Paging (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionReestablishment, CreateTuple("RRC Connection Reestablishment (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionReestablishmentReject, CreateTuple("RRC Connection Reestablishment Reject (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionReject, CreateTuple("RRC Connection Reject (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionSetup, CreateTuple("RRC Connection Setup (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionReestablishmentRequest, CreateTuple("RRC Connection Reestablishment Request (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionRequest, CreateTuple("RRC Connection Request (EPS)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsCsfbParametersResponseCdma2000, CreateTuple("CSFB Parameters Response CDMA2000 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsDownlinkInformationTransfer, CreateTuple("DL Information Transfer (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsHandoverFromEutraPreparationRequest, CreateTuple("Handover From EUTRA Preparation Request (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsMobilityFromEutraCommand, CreateTuple("Mobility From EUTRA Command (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionReconfiguration, CreateTuple("RRC Connection Reconfiguration (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionRelease, CreateTuple("RRC Connection Release (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSecurityModeCommand, CreateTuple("Security Mode Command (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsUeCapabilityEnquiry, CreateTuple("UE Capability Enquiry (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsCountercheck, CreateTuple("Counter Check (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsUeInformationRequest, CreateTuple("UE Information Request (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsLoggedMeasurementConfiguration, CreateTuple("Logged Measurement Configuration (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRnReconfiguration, CreateTuple("Rn RECONFIGURATION (GSM-MAP)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsCsfbParametersRequestCdma2000, CreateTuple("CSFB Parameters Request CDMA2000 (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsMeasurementReport, CreateTuple("Measurement Report (EPS)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionReconfigurationComplete, CreateTuple("RRC Connection Reconfiguration Complete (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionReestablishmentComplete, CreateTuple("RRC Connection Reestablishment Complete (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRrcConnectionSetupComplete, CreateTuple("RRC Connection Setup Complete (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSecurityModeComplete, CreateTuple("Security Mode Complete (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSecurityModeFailure, CreateTuple("Security Mode Failure (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsUeCapabilityInformation, CreateTuple("UE Capability Information (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsUplinkHandoverPreparationTransfer, CreateTuple("UL Handover Preparation Transfer (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsUplinkInformationTransfer, CreateTuple("UL Information Transfer (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsCountercheckResponse, CreateTuple("Counter Check Response (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.MacRandomAccessResponse, CreateTuple("Random Access Response (MAC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.MacDlschPdu, CreateTuple("DLSCH (MAC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.MacUlschPdu, CreateTuple("ULSCH (MAC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsUeInformationResponse, CreateTuple("UE Information Response (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsProximityIndication, CreateTuple("Proximity Indication (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsRnReconfigurationComplete, CreateTuple("Rn RECONFIGURATION Complete (GSM-MAP)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsMbmsCountingResponse, CreateTuple("MBMS Counting Response (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsInterFreqRstdMeasurementIndication, CreateTuple("Inter Freq RSTD Measurement Indication (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsUeAssistanceInformation, CreateTuple("UE Assistance Information (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsInDeviceCoexIndication, CreateTuple("In Device Coex Indication (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsMbmsInterestIndication, CreateTuple("MBMS Interest Indication (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsScgFailureInformation, CreateTuple("SCG Failure Information (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsSidelinkUeInformation, CreateTuple("Sidelink UE Information (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsMbsfnAreaConfiguration, CreateTuple("MBSFN Area Configuration (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
            messageTable.Add(MessageIdentity.EpsMbmsCountingRequest, CreateTuple("MBMS Counting Request (RRC)", string.Empty, MessageIdentityCategory.Layer3Eps)); // $NON-NLS-1$ -- reviewed in NG11.0
        }
    }
}
