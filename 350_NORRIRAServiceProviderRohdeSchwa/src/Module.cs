/*
 * Registers one scanner's services in a Unity container: a network detector, four scan setting
 * types, message identification, text decoding and a composer resolver, each under a fixed string
 * name. Each override adds named type mappings to the container it receives. Transformation and
 * data reduction register nothing.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.Decoder.Text.RohdeSchwarz;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz;
using NORRIRA.Equipment.RohdeSchwarz.Detector;
using NORRIRA.Refinement.RohdeSchwarz;
using NORRIRA.Services.Settings;
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.RohdeSchwarz.Settings;
using NORRIRA.Core.Serialization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.ServiceProvider.RohdeSchwarz
{
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // Unity fills the EquipmentName and EquipmentType properties of each resolved
            // NetworkDetector, and resolving under this name returns it as a PeriodicDetector.
            container.RegisterType<PeriodicDetector, NetworkDetector>("RohdeSchwarzTSMxNetworkDetector", 
                new InjectionProperty("EquipmentName", "RohdeSchwarzTSMx"),
                new InjectionProperty("EquipmentType", EquipmentType.Scanner));
            
            // The key matches the detector's EquipmentName. An empty InjectionConstructor makes
            // Unity call the parameterless constructor.
            container.RegisterDerivedSetting<SignalScanSettings, SignalScanTSMWSettings>("RohdeSchwarzTSMx",
                new InjectionConstructor());
            container.RegisterDerivedSetting<RssiScanSettings, RssiScanTSMWSettings>("RohdeSchwarzTSMx",
                new InjectionConstructor());
            container.RegisterDerivedSetting<SpectrumScanSettings, SpectrumScanTSMWSettings>("RohdeSchwarzTSMx",
                new InjectionConstructor());
            container.RegisterDerivedSetting<CpichScanSettings, CpichScanTSMWSettings>("RohdeSchwarzTSMx",
                new InjectionConstructor());
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // Full qualification is needed because both imported RohdeSchwarz namespaces contain a
            // Resolver.
            container.RegisterType<SurrogateResolver, NORRIRA.Equipment.Frames.RohdeSchwarz.Resolver>("ddic");
            // Decoder exists in both the MessageIdentification and Text namespaces, so each
            // registration names its namespace.
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, RohdeSchwarzMessageIdentificationDecoder>("ddnf");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, RohdeSchwarzTextDecoder>("DiagTextDecoder");     
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, NORRIRA.Refinement.RohdeSchwarz.Resolver>("TSmxcompos");
        }

        /// <summary>
        /// An empty override leaves the container unchanged for this stage.
        /// </summary>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }

        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }
    }
}
