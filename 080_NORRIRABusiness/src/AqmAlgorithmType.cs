namespace NORRIRA.Business
{
    /// <summary>
    /// Implicit values, so Unknown is zero and is the default for an unset field.
    /// </summary>
    public enum AqmAlgorithmType
    {
        Unknown,
        Pesq,
        PolqaNb,
        PolqaSwb,

        // The PESQ refinement's (187) names for the values above (matched by meaning: POLQA is its narrowband form, 0-8 kHz
        // narrowband, 0-16 kHz super-wideband), and ViSQOL, an algorithm of its own.
        None = Unknown,
        Polqa = PolqaNb,
        Pesq08Khz = Pesq,
        Polqa0to8Khz = PolqaNb,
        Polqa0to16KHz = PolqaSwb,
        Visqol = 4,
        // The quality measurement refinement's (277) names: PESQ and POLQA as above; OPOR and OPOP (its MosAlgorithmType's
        // other two) values of their own.
        PESQ = Pesq,
        POLQA = PolqaNb,
        OPORDI = 5,
        OPOPDI = 6,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        OPinionModelPolqa = 7,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        NotDefined = Unknown,
        Aqm = 8,
        Papaqi = 9,
    }
}
