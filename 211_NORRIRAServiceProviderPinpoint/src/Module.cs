/*
 * Registers the Pinpoint implementations in a Unity container, each under the name "Pinpoint",
 * from the stage hooks of ServiceProviderModule: the service provider, the message identification
 * decoder, the composer resolver and the text decoder. The data reduction and transformation hooks
 * register nothing. Because the registrations are named, other providers can map the same
 * interfaces side by side, and resolving with "Pinpoint" selects these types.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pinpoint;
using NORRIRA.Decoder.Text.Pinpoint;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Pinpoint;

namespace NORRIRA.ServiceProvider.Pinpoint
{
    public class Module : ServiceProviderModule
    {
        /// <summary>
        /// Left empty, so no data reduction type is registered for this provider.
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // Resolving IServiceProvider with the name "Pinpoint" builds the Pinpoint class, which
            // needs a notification broker and a service factory from the container.
            container.RegisterType<global::NORRIRA.Domain.ServiceModel.IServiceProvider, global::NORRIRA.ServiceProvider.Pinpoint.Pinpoint>("Pinpoint");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<global::NORRIRA.Decoder.Framework.MessageIdentification.Decoder, MessageIdentificationDecoder>("Pinpoint");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<global::NORRIRA.Refinement.Composer.IComposerResolver, Resolver>("Pinpoint");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<global::NORRIRA.Decoder.Framework.Text.Decoder, TextDecoder>("Pinpoint");
        }

        /// <summary>
        /// Left empty, so no transformation type is registered for this provider.
        /// </summary>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
