namespace NORRIRA.Business
{
    /// <summary>
    /// Values are implicit, so inserting a member renumbers every later one.
    /// </summary>
    public enum AqmSourceValue
    {
        Unknown,
        Pjsip,
        MeltaFen,
        ODM,
        Terratec,
        AcuR2,
        Aqm,
        F3607,
        CallGenerator,
        Mtp4,
        Rmu,

        // The sources the PESQ refinement (187) names (values of their own, after the ones above; no text of them stands
        // anywhere, so StringValue gives none).
        NoDownlink = 11,
        InContext = 12,
        Idle = 13,
        NoRtp = 14,
        Vocoder = 15,
        // The quality measurement equipment's media sources that its refinement (277) maps to (values of their own; no text
        // of them stands anywhere).
        PhoneA = 16,
        PhoneB = 17,
        SSLink1 = 18,
        SSLink2 = 19,
        SounderLink1 = 20,
        SounderLink2 = 21,
        SounderLink3 = 22,
        Android = 23,
        IPhone = 24,
        HSL3 = 25,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Unspecified = Unknown,
        FusionClient = 26,
        PassiveTest = 27,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        OnDevicePolqa = ODM,
    }
}
