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
        PolqaSwb
    }
}
