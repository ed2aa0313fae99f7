/*
 * Holds the on-duration-timer-enabled flag and gives it out as 1 or 0, or as "True" or "False". An
 * invalid key or unit gives null or an empty string.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsDrxOnDurationTimerEnabled : InformationElement<EpsDrxOnDurationTimerEnabled, bool>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return new int?();
            }

            // These numbers fall inside the 0 to 1 range of the matching descriptor.
            return new int?(this.Value ? 1 : 0);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return EpsDrxOnDurationTimerEnabled.ConvertToString(this.Value);
        }

        /// <summary>
        /// Fixed text rather than bool.ToString.
        /// </summary>
        private static string ConvertToString(bool enabled)
        {
            if (!enabled)
            {
                return "False";
            }

            return "True";
        }
    }
}
