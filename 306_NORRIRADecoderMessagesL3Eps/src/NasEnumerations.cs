namespace NORRIRA.Decoder.Messages.L3Eps
{
    // The EPS mobility management values (3GPP TS 24.301, clause 9.9.3) that this part's NAS IEs decode and no file held,
    // written from the coding tables of those IEs; each member has the value of its bits.

    /// <summary>A one-bit "supported" indication of the EPS network feature support IE (9.9.3.12A) and the UE network capability (9.9.3.34).</summary>
    public enum EpsMmSupported
    {
        EPS_MM_IE_NOT_SUPPORTED = 0,
        EPS_MM_IE_SUPPORTED = 1,
    }

    /// <summary>CS-LCS of the EPS network feature support IE (9.9.3.12A): location services indicator in CS.</summary>
    public enum LocationServicesIndicatorInCs
    {
        NoInformationAvailable = 0,
        Supported = 1,
        NotSupported = 2,
        Reserved = 3,
    }

    /// <summary>EPS attach type value (9.9.3.11).</summary>
    public enum EpsAttachTypeValue
    {
        EpsAttach = 1,
        CombinedEpsImsiAttach = 2,
        EpsEmergencyAttach = 6,
        Reserved = 7,
    }

    /// <summary>Switch off bit of the detach type (9.9.3.7), UE to network.</summary>
    public enum EpsMmSwitchOff
    {
        NormalDetach = 0,
        SwitchOff = 1,
    }

    /// <summary>Type of detach (9.9.3.7), UE to network.</summary>
    public enum EpsMmTypeOfDetachUplink
    {
        EpsDetach = 1,
        ImsiDetach = 2,
        CombinedEpsImsiDetach = 3,
    }

    /// <summary>Type of detach (9.9.3.7), network to UE.</summary>
    public enum EpsMmTypeOfDetachDownlink
    {
        ReAttachRequired = 1,
        ReAttachNotRequired = 2,
        ImsiDetach = 3,
    }

    /// <summary>CSFB response value (9.9.3.5).</summary>
    public enum L3EpsMmCsfbResponseValue
    {
        CsFallbackRejectedByTheUe = 0,
        CsFallbackAcceptedByTheUe = 1,
        // The names that 267's text table gives the same two values (a guess from their order there).
        NOT_SUPPORTED = 0,
        SUPPORTED = 1,
    }

    /// <summary>Service type value of the extended service request (9.9.3.27).</summary>
    public enum L3EpsMmServiceTypeValue
    {
        MoFallbackOr1xCsFallback = 0,
        MobileTerminatingCsFallbackOr1xCsFallback = 1,
        MoFallbackEmergencyCallOr1xCsFallbackEmergencyCall = 2,
        // The refinement utilities' (107) name for the mobile terminating value.
        MtFallbackOr1xCsFallback = MobileTerminatingCsFallbackOr1xCsFallback,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Mt_CSFB_Indicator = 3,
        MobileTerminatingCsfb = 4,
    }

    /// <summary>Paging identity value (9.9.3.25A).</summary>
    public enum PagingIdentityValue
    {
        Imsi = 0,
        Tmsi = 1,
    }
}
