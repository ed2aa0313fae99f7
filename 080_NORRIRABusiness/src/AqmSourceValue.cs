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
        Rmu
    }
}
