/*
 * Registers the performance counter parts with a Unity container, each under its own name from the
 * resources: the provider, its activator, a message identification decoder, a text decoder and a
 * composer resolver. Each hook fills one registration area of the service provider module; the
 * data reduction and transformation hooks register nothing.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NorriraDecoders = NORRIRA.Decoder.Messages.PerformanceCounter;

namespace NORRIRA.ServiceProvider.PerformanceCounter
{
    public class Module : ServiceProviderModule
    {

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // With no lifetime manager given, Unity builds a new provider on every resolve.
            container.RegisterType<IServiceProvider, PerformanceCounter>(Resources.Registration.PerformanceCounterName);

            // The container-controlled lifetime makes the container hand out one shared Activator
            // instance.
            container.RegisterType<IDomainInstance, Activator>(Resources.Registration.PerformanceCounterActivatorName, new ContainerControlledLifetimeManager());
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, NorriraDecoders.PerformanceCounterMessageIdentificationDecoder>(Resources.Registration.PerformanceCounterMessageIdentificationDecoderName);
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, NORRIRA.Decoder.Text.PerformanceCounter.PerformanceCounterTextDecoder>(Resources.Registration.PerformanceCounterTextDecoderName);
        }
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Refinement.PerformanceCounter.Resolver>(Resources.Registration.PerformanceCounterComposerResolverName);
        }
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
