namespace NORRIRA.Business
{
    public enum MediaBearerType
    {
        /// <summary>
        /// Any is zero, so a default value reads as Any, not a specific bearer.
        /// </summary>
        Any = 0,
        CS = 1,
        IP = 2,
        // The key AqmMosData answers for whatever the bearer (a value of its own; guess).
        WbAmrSpeech = 3,

        // The PESQ refinement's (187) names for the bearers of its scores (guess: AMR speech and the voice channel on the
        // circuit-switched bearer, the others on IP).
        Amr = CS,
        Voice = CS,
        Hevc = IP,
        DatagramIp = IP,
        // The quality measurement refinement's (277) names (matched by meaning).
        Unknown = Any,
        CircuitSwitched = CS,
        PacketSwitched = IP,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Voip = IP,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        CsVoice = CS,
        Hspa = IP,
        OnDeviceMeasurement = 4,
    }
}
