using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.DRT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.DRT;

namespace NORRIRA.ServiceProvider.DRT
{
    /// <summary>
    /// The DRT scanner's module (it stood nowhere; written as 143's and 331's): 213's detector, 158's identification
    /// decoder, 129's text decoder and 353's composer resolver.
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<PeriodicDetector, DRTDetector>("DRT");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, DrtMessageIdentificationDecoder>("DRT");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("DRT");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, DrtTextDecoder>("DRT");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
