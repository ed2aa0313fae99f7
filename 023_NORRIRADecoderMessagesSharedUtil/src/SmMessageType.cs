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
        Notification
    }
}
