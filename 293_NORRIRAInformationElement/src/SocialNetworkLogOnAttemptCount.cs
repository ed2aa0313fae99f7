/*
 * Turns the integer value of a SocialNetworkLogOnAttemptCount element into text or a nullable int.
 * An invalid element gives an empty string or null.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    public sealed partial class SocialNetworkLogOnAttemptCount
        : InformationElement<SocialNetworkLogOnAttemptCount, int>
    {
        

        public override string ToString(int key, Unit unit)
        {
            // This check uses the parameterless IsValid, so key and unit play no part here, while
            // ToInt32 checks both.
            if (this.IsValid() == true)
            {
                // Invariant culture keeps the text the same under any current culture.
                return Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit) == false)
            {
                return null;
            }

            return this.Value;
        }
    }
}
