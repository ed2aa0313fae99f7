/*
 * Registers the quality measurement parts of the service provider in a Unity container, one
 * override per registration hook of the base module: a shared scheduler link, a named message
 * identification decoder, a named composer resolver and a named text decoder; the data reduction
 * and transformation hooks add nothing.
 */
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Decoder.Text.QualityMeasurement;
using NORRIRA.Refinement.QualityMeasurement;

namespace NORRIRA.ServiceProvider.QualityMeasurement
{
    using Microsoft.Practices.Unity;

    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.QualityMeasurement.Utils;
    using NORRIRA.Refinement.Composer;

    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // ContainerControlledLifetimeManager gives one instance per container, so every
            // resolve of this interface gets the same object.
            container.RegisterType<IVoiceQualityMeasurementSchedulerLink, VoiceQualityMeasurementSchedulerLink>(
                new ContainerControlledLifetimeManager());
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // The name is the registration key, so other decoders can share this base type;
            // changing its text changes the key.
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, QualityMeasurementObjectMessageIdentificationDecoder>("Quality measureurement 2");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            // Named registration leaves any unnamed default IComposerResolver untouched.
            container.RegisterType<IComposerResolver, Resolver>("QualityMeasurement");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, QualityMeasurementTextDecoder>("quality measureurement");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
