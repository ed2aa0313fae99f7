using Microsoft.Practices.Unity;
using NORRIRA.DataReduction.HiSilicon;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.HiSilicon.Detector;
using NORRIRA.Refinement.HiSilicon;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.ServiceProvider.HiSilicon
{
    /// <summary>
    /// The HiSilicon service provider module (it stood nowhere; written as 143's and 331's): 244's detector of the phone
    /// behind the HiSilicon agent, 162's identification and 039's text decoders, 314's data reduction and 183's composer
    /// resolver.
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
            container.RegisterType<IReductionProvider, ReductionProvider>("HiSilicon");
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<PeriodicDetector, HiSiliconSimulatorDetector>("HiSilicon");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, HiSiliconMessageIdentificationDecoder>("HiSilicon");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("HiSilicon");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, HiSiliconTextDecoder>("HiSilicon");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
