/*
 * Holds one most-recently-used entry as a pair of strings, a recurring identity and a PESQ device
 * identity, which the constructor sets together and plain get/set properties can change later with
 * no checks.
 */
using System;

namespace NORRIRA.Equipment.Pesq.Settings
{
    /// <summary>
    /// Serializable so instances can be stored inside the settings collection that lists them; both
    /// private fields are included.
    /// </summary>
    [Serializable]
    public class MostRecentlyUsed
    {
        #region Private Fields

        private string recurringIdentity;
        private string pesqDeviceIdentity;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Assigns through the properties, so null or empty values are kept as given, and there is
        /// no parameterless constructor.
        /// </summary>
        public MostRecentlyUsed(string recurringIdentity, string pesqDeviceIdentity)
        {
            RecurringIdentity = recurringIdentity;
            PesqDeviceIdentity = pesqDeviceIdentity;
        }

        #endregion Public Constructors

        #region Public Properties

        public string RecurringIdentity
        {
            get
            {
                return recurringIdentity;
            }
            set
            {
                recurringIdentity = value;
            }
        }

        public string PesqDeviceIdentity
        {
            get
            {
                return pesqDeviceIdentity;
            }
            set
            {
                pesqDeviceIdentity = value;
            }
        }

        #endregion Public Properties
    }
}
