namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// This name matches the NORRIRA.Domain.Addition namespace, so qualify it where both are in scope.
    /// </summary>
    public enum Addition
    {
        None, // Used when only a pure phone
        First, // Used when only one addition
        Second,
        Integration // Added by 094's SessionHost when the main program hosts the integration server
    }
}
