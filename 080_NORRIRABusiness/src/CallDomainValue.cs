namespace NORRIRA.Business
{
    /// <summary>
    /// None is zero, so a default value reads as no call domain.
    /// </summary>
    public enum CallDomainValue
    {
        None = 0,
        CircuitSwitched = 1,
        PacketSwitched = 2,
        // The refinement utilities' (107) name for no call domain.
        NA = None,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Cs = CircuitSwitched,
        Voip = 3,
        Circuit_Switched = CircuitSwitched,
        Ims = 4,
        CsOrIms = 5,
        Unknown = None,
        CS = CircuitSwitched,
        CsVoice = CircuitSwitched,
        VOIP = Voip,
        // Names 183 (HiSilicon refinement) gives these values.
        Packet = PacketSwitched,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        VoIP = Voip,
        IpEnabled = 6,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        PS = PacketSwitched,
    }
}
