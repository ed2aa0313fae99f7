namespace NORRIRA.ServiceProvider.Qualcomm
{
    /// <summary>
    /// Defines the available types of data reduction providers.
    /// </summary>
    public enum QualcommDataReductionType
    {
        /// <summary>No data reduction.</summary>
        Off = 0,

        /// <summary>Default level of reduction.</summary>
        Default = 1,

        /// <summary>Used for all Benchmarking clients.</summary>
        Benchmarking = 2,

        /// <summary>Configurable level of reduction.</summary>
        Configurable = 3,
    }
}
