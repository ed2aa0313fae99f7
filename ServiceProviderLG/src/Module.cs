using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG;
using NORRIRA.Refinement.LG;
using NORRIRA.Refinement.Composer;
using NORRIRA.Transformation.LG;

namespace NORRIRA.ServiceProvider.LG
{
    /// <summary>
    /// The LG service provider module (it stood nowhere; written as 143's and 331's): the LG detectors of 254, 148's
    /// identification and 335's text decoders, 092's transformation and 175's composer resolver.
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            AdbWrapper.Register(container);

            container.RegisterType<AutoDetector, LGDetector>("LG");
            container.RegisterType<PeriodicDetector, LGNetworkDetector>("LG");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, LGMessageIdentificationDecoder>("LG");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("LG");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, LGTextDecoder>("LG");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<ITransformationProvider, TransformationProvider>("LG");
        }
    }
}
