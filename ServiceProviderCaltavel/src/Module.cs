using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Caltavel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Caltavel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.ServiceProvider.Caltavel
{
    /// <summary>
    /// The Caltavel scan receiver's module (it stood nowhere; written as 143's and 331's): 229's detector, 301's
    /// identification decoder, 212's text decoder and 296's composer resolver.
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<PeriodicDetector, CaltavelDetector>("Caltavel");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, CaltavelMessageIdentificationDecoder>("Caltavel");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("Caltavel");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, CaltavelTextDecoder>("Caltavel");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
