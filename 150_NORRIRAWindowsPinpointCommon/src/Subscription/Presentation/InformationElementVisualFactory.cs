/*
 * Builds InformationElementVisual objects from information elements by asking a group repository
 * for the numeric value and its colour, and recolours existing visuals from the same repository.
 * When no repository is passed, the repository singleton is used, so a different repository can be
 * supplied in its place.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    using System.Windows.Media;

    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData;

    internal class InformationElementVisualFactory
    {
        private readonly IInformationElementGroupRepository activeRepository;

        public InformationElementVisualFactory(IInformationElementGroupRepository repository = null)
        {
            this.activeRepository = repository ?? InformationElementGroupRepository.Instance;
        }

        internal InformationElementVisual Create(InformationElement informationElement, PixelPosition pixelPosition = null)
        {
            var value = this.activeRepository.GetValue(informationElement);
            // Elements for which the repository yields no value produce null, and callers must
            // handle that.
            if (value != null)
            {
                Color color = this.activeRepository.GetColor(informationElement.Identity, value.Value);
                // Without a pixel position the visual gets PixelPosition.Invalid rather than null.
                return new InformationElementVisual(informationElement.Identity, informationElement.DefaultUnit, value.Value, color, informationElement.UtcTime, pixelPosition ?? PixelPosition.Invalid, informationElement.ProviderInstanceIdentity.ProviderInstanceIdentity);
            }
            
            return null;
        }

        internal void UpdateColor(InformationElementVisual informationElementVisual)
        {
            // Recolouring uses the visual's stored Value, so only the colour mapping is
            // re-evaluated and the value is not read again.
            informationElementVisual.Color = this.activeRepository.GetColor(informationElementVisual.Identity, informationElementVisual.Value);
        }
    }
}
