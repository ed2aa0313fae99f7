namespace NORRIRA.Business
{
    using System;

    using NORRIRA.DataModel;

    /// <summary>
    /// Serves as a base class for all scan modes.
    /// </summary>
    /// <remarks>
    /// This class supports type substitution. Other scan modes can easily inherit from this class.
    /// This is possible because all code that relies on scan modes will refer to this base class instead of each concrete implementation.
    /// Each derived class can be used in lue of this base class.
    /// </remarks>
    /// <design>
    /// PDF Page 12: ScanMode
    /// </design>
    [Serializable]
    public abstract class ScanMode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanMode"/> class.
        /// </summary>
        protected ScanMode()
        {
        }
    }
}
