/*
 * Registers Wi-Fi implementations of detection, message identification, refinement and text
 * formatting with a Unity container, each under the name "Wi-Fi". The data-reduction and
 * transformation overrides register nothing.
 */
namespace NORRIRA.ServiceProvider.WiFi
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.Decoder.Text.WiFi;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.WiFi;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.WiFi;
    using MessageIdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
    using TextFormattingDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // Each resolved detector gets its Origin property set to "Wi-Fi" and its Period
            // property set to 30 after construction.
            container.RegisterType<PeriodicDetector, WiFiNetworkCardDetector>("Wi-Fi", new InjectionProperty("Origin", "Wi-Fi"), new InjectionProperty("Period", 30));
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // The name "Wi-Fi" keeps this mapping apart from other named
            // MessageIdentificationDecoder registrations in the same container.
            container.RegisterType<MessageIdentificationDecoder, WiFiMessageIdentificationDecoder>("Wi-Fi");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            // Resolving IComposerResolver by the name "Wi-Fi" yields a Resolver.
            container.RegisterType<IComposerResolver, Resolver>("Wi-Fi");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            // The alias resolves to the text-formatting Decoder, not the message-identification
            // one.
            container.RegisterType<TextFormattingDecoder, WiFiTextDecoder>("Wi-Fi");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
