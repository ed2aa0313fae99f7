/*
 * Turns the integer value of a SocialNetworkWeiboSuccessCount element into text or a nullable int.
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
    public sealed partial class SocialNetworkWeiboSuccessCount
        : InformationElement<SocialNetworkWeiboSuccessCount, int>
    {
        public override string ToString(int key, Unit unit)
        {
            // Validity is tested without key or unit, unlike ToInt32, which passes both.
            if (this.IsValid() == true)
            {
                return Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Null marks an invalid element, so it cannot be mistaken for a count of zero.
            if (this.IsValid(key, unit) == false)
            {
                return null;
            }

            return this.Value;
        }
    }
}
