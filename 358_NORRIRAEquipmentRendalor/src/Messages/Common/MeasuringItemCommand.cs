namespace NORRIRA.Equipment.Rendalor.Messages.Common
{
    using System;
    using System.Globalization;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;

    /// <summary>
    /// Switches to the required display screen in the Signalling Tester
    /// </summary>
    [Serializable]
    internal partial class MeasuringItemCommand : RendalorCommandBase
    {
        #region Constants & Statics

        /// <summary>
        /// Enumeration containing all different screens
        /// </summary>
        internal enum MeasuringItem
        {
            /// <summary>
            /// Main menu screen
            /// </summary>
            MainMenu,

            /// <summary>
            /// Specified BTS measurement screen
            /// </summary>
            SpecifiedBts,

            /// <summary>
            /// Unspecified BTS measurement screen
            /// </summary>
            UnspecifiedBts,

            /// <summary>
            /// Spectrum screen
            /// </summary>
            Spectrum,

            /// <summary>
            /// CW screen
            /// </summary>
            CW
        }

        #endregion

        #region Class methods and properties

        /// <summary>
        /// Get argument based on enum value
        /// </summary>
        /// <param name="item">Item to select</param>
        private static string GetArgument(MeasuringItem item)
        {
            return ((int)item).ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
