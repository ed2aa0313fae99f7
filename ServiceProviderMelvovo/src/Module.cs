using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Decoder.Text.Melvovo;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Melvovo;
using NORRIRA.Refinement.Melvovo;
using NORRIRA.Refinement.Composer;
using NORRIRA.Transformation.Melvovo;

namespace NORRIRA.ServiceProvider.Melvovo
{
    /// <summary>
    /// The Melvovo service provider module (it stood nowhere; written as 143's and 331's): 178's detector, 113's
    /// identification and 274's text decoders, 278's transformation and 324's composer resolver.
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<AutoDetector, MelvovoDetector>("Melvovo");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, MelvovoMessageIdentificationDecoder>("Melvovo");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("Melvovo");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, MelvovoTextDecoder>("Melvovo");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<ITransformationProvider, TransformationProvider>("Melvovo");
        }
    }
}
