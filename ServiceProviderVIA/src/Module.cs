using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Decoder.Text.VIA;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA;
using NORRIRA.Refinement.VIA;
using NORRIRA.Refinement.Composer;
using NORRIRA.Transformation.VIA;

namespace NORRIRA.ServiceProvider.VIA
{
    /// <summary>
    /// The VIA service provider module (it stood nowhere; written as 143's and 331's): 130's detector, 322's
    /// identification and 066's text decoders, 268's transformation and 337's composer resolver.
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<AutoDetector, VIADetector>("VIA");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, VIAMessageIdentificationDecoder>("VIA");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("VIA");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, ViaTextDecoder>("VIA");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<ITransformationProvider, TransformationProvider>("VIA");
        }
    }
}
