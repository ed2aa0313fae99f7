/*
 * Fills a Unity container with the data service provider's implementations, using one protected
 * hook for each area: data reduction, equipment detection, message identification, refinement,
 * text formatting and transformation. Every mapping carries a name, so one base type can hold
 * several implementations side by side and be looked up as a set. A later registration with the
 * same type and name replaces the earlier one, and that is how a derived module swaps out a single
 * provider.
 */
#region

using Microsoft.Practices.Unity;
using NORRIRA.DataReduction.Data;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.DataOnly;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.NetworkCard;
using NORRIRA.Refinement.Composer;
using NORRIRA.Transformation.Data;
using MessageIdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;
using DataResolver = NORRIRA.Refinement.Data.Resolver;
using LegacyResolver = NORRIRA.Refinement.Data.Legacy.Resolver;

#endregion

namespace NORRIRA.ServiceProvider.Data
{
    // Its registrations that are resolved with ResolveAll are named: unnamed, as they stood, ResolveAll never gave them.
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
            // Reduction and post-reduction map different interfaces, so both can use the name
            // "Data" without replacing each other.
            container.RegisterType<IReductionProvider, ReductionProvider>("Data");
            container.RegisterType<IPostReductionProvider, PostReductionProvider>("Data");
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // The InjectionProperty entries make Unity set ComponentTag to "NetworkCard" and
            // Priority to Normal on each NetworkCardDetector it builds, while DataOnlyDetector
            // below gets no such values.
            container.RegisterType<PeriodicDetector, NetworkCardDetector>("NetworkCard", new InjectionProperty("ComponentTag", "NetworkCard"),new InjectionProperty("Priority", Priority.Normal));
            container.RegisterType<AutoDetector, DataOnlyDetector>("DataOnly");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // All four decoders share one base type, so each needs its own name; reusing a name
            // would overwrite that decoder instead of adding another.
            container.RegisterType<MessageIdentificationDecoder, DataMessageIdentificationDecoder>("Data");
            container.RegisterType<MessageIdentificationDecoder, H245MessageIdentificationDecoder>("H245");
            container.RegisterType<MessageIdentificationDecoder, DataObjectMessageIdentificationDecoder>("Assets");
            container.RegisterType<MessageIdentificationDecoder, IPSnifferMessageIdentificationDecoder>("IPSniffer");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, DataResolver>("Data");
            container.RegisterType<IComposerResolver, LegacyResolver>("Legacy");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<TextDecoder, DataTextDecoder>("Data");
            container.RegisterType<TextDecoder, DataObjectTextDecoder>("Assets");
            container.RegisterType<TextDecoder, H245TextDecoder>("H245");
            container.RegisterType<TextDecoder, IPSnifferTextDecoder>("IPSniffer");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            // CPSModule registers RealtimeOnlyTransformationProvider under this same "Data" name
            // in its override, which replaces this provider.
            container.RegisterType<ITransformationProvider, TransformationProvider>("Data");
        }
    }
}
