/*
 * Gives the short label of a TdscdmaRadioBearerModeValue, "AM", "UM" or "TM", through a fixed
 * lookup table exposed as an extension method.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    public static class ExtendsResourceBlockModeValue
    {
        #region Static Fields

        private static readonly Dictionary<TdscdmaRadioBearerModeValue, string> RbModeValueStrings =
            new Dictionary<TdscdmaRadioBearerModeValue, string>
            {
                { TdscdmaRadioBearerModeValue.AmMode, "AM" },
                { TdscdmaRadioBearerModeValue.UmMode, "UM" },
                { TdscdmaRadioBearerModeValue.TmMode, "TM" }
            };

        #endregion

        #region Public Methods and Operators

        public static string StringValue(this TdscdmaRadioBearerModeValue value)
        {
            string description;
            // A value outside the three rows leaves description null, so an empty string is
            // returned.
            RbModeValueStrings.TryGetValue(value, out description);
            return description ?? string.Empty;
        }

        #endregion
    }
}
