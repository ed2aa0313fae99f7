/*
 * Gives each GrrStateValue a short text label through an extension method backed by a dictionary
 * that the static constructor fills once, before first use.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    #region Extensions

    /// <summary>
    /// Extend the Gsm RR State enums
    /// </summary>
    public static class ExtendsGrrStateValue
    {
        #region Fields
        private static Dictionary<GrrStateValue, string> GrrStateValueStrings;
        #endregion

        public static string StringValue(this GrrStateValue value)
        {
            string returnValue;
            // TryGetValue leaves returnValue null for a value with no entry, and the coalesce
            // turns that into an empty string, so callers never get null.
            GrrStateValueStrings.TryGetValue(value, out returnValue);
            return returnValue ?? string.Empty;
        }

        static ExtendsGrrStateValue()
        {
            GrrStateValueStrings = new Dictionary<GrrStateValue, string>();
            GrrStateValueStrings.Add(GrrStateValue.PacketIdle, "PIDLE");
            GrrStateValueStrings.Add(GrrStateValue.PacketTransfer, "PTRANS");
            GrrStateValueStrings.Add(GrrStateValue.None, string.Empty);
        }
    }

    #endregion
}
