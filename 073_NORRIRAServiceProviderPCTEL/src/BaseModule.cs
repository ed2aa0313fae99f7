/*
 * Registers this service provider's PCTEL implementations in a Unity container, through the
 * registration hooks it overrides from ServiceProviderModule. Each hook maps a framework base type
 * or interface to a PCTEL type under a string name, so several implementations of one base type
 * can sit side by side. Those registrations cover detectors, scan settings, message identification
 * decoders, the composer resolver, text decoders and the transformation provider. The data
 * reduction hook registers nothing, so no data reduction types come from this module.
 */
namespace NORRIRA.ServiceProvider.PCTEL
{
    using Domain.ServiceModel;
    using Decoder.Messages.Pctel;
    using Decoder.Text.Pctel;
    using Domain.DataReduction;
    using Equipment.Framework;
    using Equipment.PCTEL.ApiDevices;
    using Equipment.PCTEL.Detector;
    using Equipment.PCTEL.Settings;
    using Microsoft.Practices.Unity;
    using Refinement;
    using Refinement.Composer;
    using Refinement.PCTEL;
    using Services.Settings;
    using Transformation.Pctel;
    using MessageIdentificationDecoder = Decoder.Framework.MessageIdentification.Decoder;
    using TextDecoder = Decoder.Framework.Text.Decoder;

    /// <summary>
    /// Provides base implementation of a producer module for the PCTEL service provider
    /// </summary>
    /// <remarks>All other service provider modules for the PCTEL service provider must extend this module.</remarks>
    public abstract class BaseModule : ServiceProviderModule
    {
        /// <summary>
        /// Registers the data reduction types
        /// </summary>
        /// <param name="container">Container for registration</param>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
            // This service provider does not take advantage of data reduction.
        }

        /// <summary>
        /// Registers the equipment detectors and scan settings
        /// </summary>
        /// <param name="container">Container for registration</param>
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // ------------------------[ Register Equipment.Framework ]------------------------
            // Detector
            container.RegisterType<AutoDetector, DetectorEX>("DetectorEX");
            // Both detectors map the same base type AutoDetector, so only the registration names
            // "DetectorEX" and "ApiDetector" tell them apart. In Unity a registration is keyed by
            // type plus name, so reusing a name here would replace the earlier mapping rather than
            // add a third detector.
            container.RegisterType<AutoDetector, ApiDetector>("ApiDetector");

            // Scan Setting
            container.RegisterDerivedSetting<SignalScanSettings, EnhancedSignalScanMXSettings>("EnhancedSignalScanMXSettings", new InjectionConstructor());
            // Each call pairs a generic scan-settings base type with one device-variant subtype,
            // registered under a name equal to the subtype's class name. That keeps every name
            // unique within its base type, so adding a variant means adding one line with its own
            // name. The empty InjectionConstructor is Unity's way of choosing the parameterless
            // constructor, so the settings types need no constructor dependencies resolved.
            container.RegisterDerivedSetting<SignalScanSettings, SignalScanEXSettings>("SignalScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SignalScanSettings, SignalScanEXFlexSettings>("SignalScanEXFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SignalScanSettings, EnhancedSignalScanIBFlexSettings>("EnhancedSignalScanIBFlexSettings", new InjectionConstructor());
            // The EnhancedPowerScanSettings group has four variants, MX, EX, EXFlex and IBFlex,
            // the same four suffixes as the SignalScanSettings group above it.
            container.RegisterDerivedSetting<EnhancedPowerScanSettings, EnhancedPowerScanMXSettings>("EnhancedPowerScanMXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<EnhancedPowerScanSettings, EnhancedPowerScanEXSettings>("EnhancedPowerScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<EnhancedPowerScanSettings, EnhancedPowerScanEXFlexSettings>("EnhancedPowerScanEXFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<EnhancedPowerScanSettings, EnhancedPowerScanIBFlexSettings>("EnhancedPowerScanIBFlexSettings", new InjectionConstructor());
            // PilotScanSettings has three variants here (CX, EX, EXFlex), unlike the other groups
            // it has no MX or IBFlex entry.
            container.RegisterDerivedSetting<PilotScanSettings, PilotScanCXSettings>("PilotScanCXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<PilotScanSettings, PilotScanEXSettings>("PilotScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<PilotScanSettings, PilotScanEXFlexSettings>("PilotScanEXFlexSettings", new InjectionConstructor());
            // PnScanSettings has five variants, including the only LX and MX pairing that also
            // carries both Flex forms.
            container.RegisterDerivedSetting<PnScanSettings, PnScanEXSettings>("PnScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<PnScanSettings, PnScanLXSettings>("PnScanLXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<PnScanSettings, PnScanMXSettings>("PnScanMXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<PnScanSettings, PnScanEXFlexSettings>("PnScanEXFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<PnScanSettings, PnScanIBFlexSettings>("PnScanIBFlexSettings", new InjectionConstructor());
            // CpichScanSettings, RssiScanSettings and SpectrumScanSettings each have seven
            // variants, and these three groups are the only ones with a Pct subtype.
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanCXSettings>("CpichScanCXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanEXSettings>("CpichScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanLXSettings>("CpichScanLXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanMXSettings>("CpichScanMXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanPctSettings>("CpichScanPctSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanEXFlexSettings>("CpichScanEXFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanIBFlexSettings>("CpichScanIBFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanMXSettings>("RssiScanMXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanEXSettings>("RssiScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanLXSettings>("RssiScanLXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanPctSettings>("RssiScanPctSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanCXSettings>("RssiScanCXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanEXFlexSettings>("RssiScanEXFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanIBFlexSettings>("RssiScanIBFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanMXSettings>("SpectrumScanMXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanEXSettings>("SpectrumScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanLXSettings>("SpectrumScanLXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanPctSettings>("SpectrumScanPctSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanCXSettings>("SpectrumScanCXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanEXFlexSettings>("SpectrumScanEXFlexSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanIBFlexSettings>("SpectrumScanIBFlexSettings", new InjectionConstructor());
            // The narrowband interference group has three variants, and none of them is an MX or
            // IBFlex type.
            container.RegisterDerivedSetting<NarrowbandInterferenceScanSettings, NarrowbandInterferenceScanEXSettings>("NarrowbandInterferenceScanEXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<NarrowbandInterferenceScanSettings, NarrowbandInterferenceScanLXSettings>("NarrowbandInterferenceScanLXSettings", new InjectionConstructor());
            container.RegisterDerivedSetting<NarrowbandInterferenceScanSettings, NarrowbandInterferenceScanEXFlexSettings>("NarrowbandInterferenceScanEXFlexSettings", new InjectionConstructor());
            // CodeDomainScanSettings has a single LX variant, so it is the only base type here
            // with just one derived registration.
            container.RegisterDerivedSetting<CodeDomainScanSettings, CodeDomainScanLXSettings>("CodeDomainScanLXSettings", new InjectionConstructor());
        }

        /// <summary>
        /// Registers message identification types
        /// </summary>
        /// <param name="container">Container for registration</param>
        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // The two message identification decoders share the base type
            // Decoder.Framework.MessageIdentification.Decoder, aliased in the using list, so their
            // names are the only way to select one of them.
            container.RegisterType<MessageIdentificationDecoder, PctelMessageIdentificationDecoder>("Decoder");
            // The names "Decoder" and "ApiDecoder" come back in OnRegisterTextFormatting, where
            // they don't collide with these, because Unity keys registrations by base type and
            // name together.
            container.RegisterType<MessageIdentificationDecoder, PctelApiMessageIdentificationDecoder>("ApiDecoder");
        }

        /// <summary>
        /// Registers refinement types
        /// </summary>
        /// <param name="container">Container for registration</param>
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            // Only one composer resolver is registered, named "Resolver", and it maps the
            // IComposerResolver interface to the Resolver class from the refinement namespaces.
            container.RegisterType<IComposerResolver, Resolver>("Resolver");
        }

        /// <summary>
        /// Registers the text decoders
        /// </summary>
        /// <param name="container">Container for registration</param>
        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            // TextDecoder is the alias for Decoder.Framework.Text.Decoder, a different base type
            // from the message identification decoder. These two registrations can therefore reuse
            // the names "Decoder" and "ApiDecoder" without replacing the mappings registered
            // above.
            container.RegisterType<TextDecoder, PctelTextDecoder>("Decoder");
            // Changing one of these names alone breaks the parallel naming with the message
            // identification decoders. Any lookup by name would then have to change in step.
            container.RegisterType<TextDecoder, PctelApiTextDecoder>("ApiDecoder");
        }

        /// <summary>
        /// Registers transformation types
        /// </summary>
        /// <param name="container">Container for registration</param>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            // Like the resolver, the transformation provider is a single named mapping, so nothing
            // in this module offers a second ITransformationProvider to choose between.
            container.RegisterType<ITransformationProvider, TransformationProvider>("TransformationProvider");
        }
    }
}
