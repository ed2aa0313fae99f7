/*
 * Registers the Altair implementations in a Unity container, each under the same Altair name key,
 * for equipment auto-detection, message identification, refinement composer resolution and text
 * decoding. Data reduction and transformation register nothing.
 */
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Altair;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Altair;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Altair;
using NORRIRA.Refinement.Composer;
using Constants = NORRIRA.Decoder.Messages.Altair.Constants;

namespace NORRIRA.ServiceProvider.Altair
{
    public class Module : ServiceProviderModule
    {
        /// <summary>
        /// Left empty, so this module adds no data reduction types.
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // A named registration maps the base type to the Altair class only for that name, so
            // mappings under other names stay intact.
            container.RegisterType<AutoDetector, AltairDetector>(Constants.Constants.MessageApplicationIdentifier_Altair);
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // Qualified in full because the imported MessageIdentification and Text namespaces
            // both contain a Decoder type.
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, AltairMessageIdentificationDecoder>(Constants.Constants.MessageApplicationIdentifier_Altair);
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>(Constants.Constants.MessageApplicationIdentifier_Altair);
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, AltairTextDecoder>(Constants.Constants.MessageApplicationIdentifier_Altair);
        }

        /// <summary>
        /// Left empty, so this module adds no transformation types.
        /// </summary>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
