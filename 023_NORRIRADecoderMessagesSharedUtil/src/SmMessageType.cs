using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum SmMessageType : int
    {
        ActivatePdpContextRequest = 65,
        ActivatePdpContextAccept,
        ActivatePdpContextReject,
        RequestPdpContextActivation,
        RequestPdpContextActivationReject,
        DeactivatePdpContextRequest,
        DeactivatePdpContextAccept,
        ModifyPdpContextRequestDl,
        ModifyPdpContextAcceptUl,
        ModifyPdpContextRequestUl,
        ModifyPdpContextAcceptDl,
        ModifyPdpContextReject,
        ActivateSecondaryPdpContextRequest,
        ActivateSecondaryPdpContextAccept,
        ActivateSecondaryPdpContextReject,
        Reserved1,
        Reserved2,
        Reserved3,
        Reserved4,
        Reserved5,
        SmStatus,
        ActivateMbmsContextRequest,
        ActivateMbmsContextAccept,
        ActivateMbmsContextReject,
        RequestMbmsContextActivation,
        RequestMbmsContextActivationReject,
        RequestSecondaryPdpContextActivation,
        RequestSecondaryPdpContextActivationReject,
        Notification,
        // The location service messages of NORRIRA.Decoder.Text.SharedUtility's SmMessageTypeTable; the code gives them
        // no number, they are numbered in the table's order.
        SetAssistanceDataValidityRequest = 1,
        SetAssistanceDataValidityResponse,
        GetCapabilitiesRequest,
        GetCapabilitiesResponse,
        StartLcsServiceRequest,
        StartLcsServiceAccept,
        StartLcsServiceReject,
        StartLcsServiceResult,
        EnableAssistanceDataOffloadRequest,
        EnableAssistanceDataOffloadAccept,
        EnableAssistanceDataOffloadReject,
        NotificationRequestData,
        NotificationRefuseData,
        NotificationCancelData,
        NotificationAcceptData,
        LocationUpdate,
        LocationResolve,
        LocationReportingControlRequest,
        LocationReportingControlAccept,
        LocationReportingControlModify,
        LocationReportingControlReject,
        LocationReportingControlCancelRequest,
        LocationReportingControlCancelAccept,
        LocationReportingControlCancelReject,
        LcsCloseConnection,
        SetCapabilities,
        GetCapabilitiesOutputData,
        GetCapabilitiesOutputAck,
        VerifyCapabilities
    }
}
