namespace NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa
{
    /// <summary>
    /// Polqa return values
    /// </summary>
    public enum PolqaReturnValue
    {
        /// <summary>
        /// Polqa ok
        /// </summary>
        PolqaOk = 0,
        /// <summary>
        /// Memory allocation failed
        /// </summary>
        PolqaMemoryAllocationFailed = 1,
        /// <summary>
        /// Registration failed
        /// </summary>
        PolqaRegistrationFailed = 2,
        /// <summary>
        /// Initialisation failed
        /// </summary>
        PolqaInitialisationFailed = 3,
        /// <summary>
        /// Calculation failed
        /// </summary>
        PolqaCalculationFailed = 4,
        /// <summary>
        /// Create license information failed
        /// </summary>
        PolqaCreateLicenseInfoFailed = 5,
        /// <summary>
        /// Input signals too long
        /// </summary>
        PolqaInputSignalsTooLong = 6,
        /// <summary>
        /// Sample rate not supported
        /// </summary>
        PolqaSampleRateNotSupported = 7,
        /// <summary>
        /// Wrong handle used
        /// </summary>
        PolqaWrongHandle = 8,
        /// <summary>
        /// Ensures that open file failures can be propagated
        /// </summary>
        PolqaFileOpenFailed = 9,
        /// <summary>
        /// Last error
        /// </summary>
        PolqaLastError = 10,
        /// <summary>
        /// Undefined error, should not happen
        /// </summary>
        PolqaUndefined = 99,
        /// <summary>
        /// General error, the calculator's value before the Polqa library has answered
        /// </summary>
        PolqaErrorGeneral = 100
    }
}
