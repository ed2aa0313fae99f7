/*
 * Registers the Nokia implementations of detection, message identification, refinement, text
 * decoding and transformation in a Unity container, one base-class hook per area. Each mapping
 * carries a name, so it can stand beside other modules' mappings for the same abstract type.
 */
using System.Reflection;
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Nokia;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Nokia;
using NORRIRA.Decoder.Text.Nokia;
using NORRIRA.Transformation.Nokia;
using NORRIRA.Domain.DataReduction;
using MessageIdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace NORRIRA.ServiceProvider.Nokia
{
    // Its registrations are named: unnamed, as they stood, ResolveAll never gave them, and the second decoder of
    // each kind replaced the first.
    public class Module : ServiceProviderModule
    {
        /// <summary>
        /// Deliberately empty: no Nokia data reduction services are registered.
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // A different name per implementation keeps it distinct. Reusing a name for the same
            // abstract type makes the later mapping replace the earlier.
            container.RegisterType<AutoDetector, NokiaDetector>("Nokia");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // V3 and Legacy need separate names so both stay registered.
            container.RegisterType<MessageIdentificationDecoder, NokiaV3MessageIdentificationDecoder>("NokiaV3");
            container.RegisterType<MessageIdentificationDecoder, NokiaLegacyMessageIdentificationDecoder>("NokiaLegacy");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("Nokia");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            // Uses the same two names as the message identification decoders.
            container.RegisterType<TextDecoder, NokiaV3TextDecoder>("NokiaV3");
            container.RegisterType<TextDecoder, NokiaLegacyTextDecoder>("NokiaLegacy");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<ITransformationProvider, TransformationProvider>("Nokia");
        }
    }
}
