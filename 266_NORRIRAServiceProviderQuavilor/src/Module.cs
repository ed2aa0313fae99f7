/*
 * Plugs the Quavilor service provider into a Unity container by overriding the registration hooks
 * of ServiceProviderModule, each mapping a framework abstraction to a Quavilor implementation.
 * Every mapping is named, so it sits beside other providers' implementations of the same
 * abstraction instead of replacing a default one.
 */
using NORRIRA.Domain.ServiceModel;
using Microsoft.Practices.Unity;
using ADB = NORRIRA.Equipment.ADB;
using QUAVILOR = NORRIRA.Equipment.Quavilor;

namespace NORRIRA.ServiceProvider.Quavilor
{
    public class Module : ServiceProviderModule
    {
        /// <summary>
        /// Left empty, so this provider registers nothing for data reduction.
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // Lets the ADB wrapper add its own registrations to the same container before the
            // detector mapping.
            ADB.AdbWrapper.Register(container);

            container.RegisterType<Equipment.Framework.AutoDetector, QUAVILOR.QuavilorDetector>("QuavilorDetector");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<Decoder.Framework.MessageIdentification.Decoder, Decoder.Messages.Quavilor.QuavilorMessageIdentificationDecoder>("QuavilorMessageIdentificationDecoder");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            // Reusing the name "Quavilor" across abstractions is fine, since Unity keys
            // registrations by type and name together.
            container.RegisterType<Decoder.Framework.Text.Decoder, Decoder.Text.Quavilor.QuavilorTextDecoder>("Quavilor");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<Refinement.Composer.IComposerResolver, Refinement.Quavilor.Resolver>("Quavilor");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<Domain.DataReduction.ITransformationProvider, Transformation.Quavilor.TransformationProvider>("Quavilor");
        }
    }
}
