namespace NORRIRA.Equipment.Rendalor.Messages.Common
{
    using System;
    using System.Globalization;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Switches between WCDMA and GSM
    /// </summary>
    [Serializable]
    internal partial class SystemSwitchCommand : RendalorCommandBase
    {
        #region Constants & Statics

        /// <summary>
        /// Enumeration containing all supported systems
        /// </summary>
        internal enum System
        {
            /// <summary>
            /// WCDMA system
            /// </summary>
            WCDMA,

            /// <summary>
            /// GSM system
            /// </summary>
            GSM
        }

        #endregion

        #region Class methods and properties

        /// <summary>
        /// Get argument for requested mode
        /// </summary>
        private static string GetArgument(System system)
        {
            return ((int)system).ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
