namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The PESQ and PSQM protocols, each numbered as the producer whose frames carry it (the PESQ text decoder takes
    /// them as producer identities). The PESQ unit's error and log index reports follow PesqGsm.
    /// </summary>
    public enum ProtocolIdentity
    {
        PESQ = ProducerIdentity.PesqGsm,
        PESQ_ERROR = ProducerIdentity.PesqGsm + 1,
        PESQ_LOG_INDEX = ProducerIdentity.PesqGsm + 2,
        PSQM_REPORT = ProducerIdentity.Psqm,
        AQM_LISTEN_REPORT = ProducerIdentity.PsqmAqmListen,
        AQM_TALK_REPORT = ProducerIdentity.PsqmAqmTalk,
        PESQ_AQM_REPORT = ProducerIdentity.PsqmPesq,
        FREQ_AQM_REPORT = ProducerIdentity.PsqmFrequentAqm
    }
}
