/*
 * Turns the integer value of a SocialNetworkWeiboFailureCount element into text or a nullable int.
 * An invalid element gives an empty string or null.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    public sealed partial class SocialNetworkWeiboFailureCount
        : InformationElement<SocialNetworkWeiboFailureCount, int>
    {
        public override string ToString(int key, Unit unit)
        {
            // Only the parameterless IsValid is consulted, so key and unit do not affect the text.
            if (this.IsValid() == true)
            {
                return Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Here key and unit are checked, and a failed check yields null instead of a number.
            if (this.IsValid(key, unit) == false)
            {
                return null;
            }

            return this.Value;
        }
    }
}
