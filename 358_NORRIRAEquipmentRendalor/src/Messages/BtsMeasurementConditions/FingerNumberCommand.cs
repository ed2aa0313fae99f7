namespace NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions
{
    using System;
    using System.Globalization;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Sets the number of Antenna detected in the BTS measurement condition setting memory
    /// in the Signalling Tester.
    /// 
    /// In this implementation we only support 1 PCPICH, using either 1:1 or 1:2
    /// communication
    /// </summary>
    [Serializable]
    internal partial class FingerNumberCommand : RendalorCommandBase
    {
        #region Constructors

        /// <summary>
        /// Constructor that overloads number of Antenna to detect as second argument to 0
        /// </summary>
        /// <param name="maxAntenna1">Maximum number of Antenna 1 to detect in PCPICH</param>
        internal FingerNumberCommand(Byte maxAntenna1)
            : this(maxAntenna1, 0)
        {
        }

        #endregion

        #region Class methods and properties
        
        /// <summary>
        /// Verify and return argument used
        /// </summary>
        /// <param name="maxAntenna1">Maximum number of Antenna 1 to detect in PCPICH</param>
        /// <param name="maxAntenna2">Maximum number of Antenna 2 to detect in PCPICH</param>
        private static string GetArguments(Byte maxAntenna1, Byte maxAntenna2)
        {
            if (maxAntenna1 < 1 || maxAntenna1 > 6)
            {
                throw new ArgumentOutOfRangeException("maxAntenna1", "Range is set from 1 to 6");
            }
            else if (maxAntenna2 > 6)
            {
                throw new ArgumentOutOfRangeException("maxAntenna2", "Range is set from 0 to 2");
            }

            return string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}p", maxAntenna1, RendalorDelimiter, maxAntenna2);
        }

        #endregion
    }
}
