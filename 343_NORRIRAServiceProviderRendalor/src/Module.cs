using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor;
using NORRIRA.Decoder.Text.Rendalor;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Rendalor.Detectors;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Rendalor;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.ServiceProvider.Rendalor
{
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<AutoDetector, RendalorAutoDetector>();
            container.RegisterType<ManualDetector, RendalorManualDetector>(
                new InjectionProperty("DeviceName", StringTable.RendalorAsymDeviceName),
                new InjectionProperty("VersionInfo", StringTable.TequilaSolVersionNumber));
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, RendalorMessageIdentificationDecoder>(string.Empty);
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>(string.Empty);
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, RendalorTextDecoder>(string.Empty);
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
