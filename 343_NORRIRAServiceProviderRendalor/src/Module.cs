/*
 * Registers the Rendalor implementations in a Unity container by overriding the
 * ServiceProviderModule hooks, one hook per pipeline stage. Each hook maps a framework base type
 * or interface to its Rendalor type under the same name, "Rendalor". The data reduction and
 * transformation hooks register nothing.
 */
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
    // Its registrations are named "Rendalor": unnamed, as they stood, the managers' ResolveAll never gave them.
    public class Module : ServiceProviderModule
    {
        /// <summary>
        /// Left empty, so this module adds no data reduction services.
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<AutoDetector, RendalorAutoDetector>("Rendalor");
            // The InjectionProperty entries make Unity set DeviceName and VersionInfo from
            // StringTable on each resolved RendalorManualDetector after it is constructed.
            container.RegisterType<ManualDetector, RendalorManualDetector>("Rendalor",
                new InjectionProperty("DeviceName", StringTable.RendalorAsymDeviceName),
                new InjectionProperty("VersionInfo", StringTable.TequilaSolVersionNumber));
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // Fully qualified because both imported framework namespaces, MessageIdentification
            // and Text, declare a Decoder, so the bare name would be ambiguous.
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, RendalorMessageIdentificationDecoder>("Rendalor");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("Rendalor");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, RendalorTextDecoder>("Rendalor");
        }

        /// <summary>
        /// Left empty, so this module adds no transformation services.
        /// </summary>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
