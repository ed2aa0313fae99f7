namespace NORRIRA.Equipment.Rendalor.Messages.Common
{
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;

    /// <summary>
    /// Instructs the Signalling Tester about display of MS unit measurement time
    /// </summary>
    [Serializable]
    internal partial class MsUnitMeasurementTimeCommand : RendalorCommandBase
    {
        #region Class methods and properties

        /// <summary>
        /// Get argument for requested mode
        /// </summary>
        private static string GetArgument(bool enable)
        {
            if (!enable)
            {
                return "0";
            }

            return "1";
        }

        #endregion
    }
}
