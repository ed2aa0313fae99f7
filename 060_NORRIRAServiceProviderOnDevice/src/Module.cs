/*
 * Registers this module's on-device services in a Unity container by overriding
 * ServiceProviderModule hooks: equipment through AdbWrapper, two message-identification decoders,
 * a composer resolver and two text decoders; the data-reduction and transformation hooks add
 * nothing.
 */
using System.Text;

using Microsoft.Practices.Unity;

using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Text.OnDevice;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Refinement.OnDevice;

namespace NORRIRA.ServiceProvider.OnDevice
{
    // The composer resolver is named "OnDevice": with the empty name, as it stood, ResolveAll never gave it.
    public class Module : ServiceProviderModule
    {
        /// <summary>
        /// Left empty, so no data-reduction services come from this module.
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // AdbWrapper registers its own equipment types into the same container.
            AdbWrapper.Register(container);
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // Each decoder gets a distinct name because Unity replaces an earlier mapping
            // registered under the same type and name.
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, GenericOnDeviceMessageIdentificationDecoder>("MsgGeneric");
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, OnDeviceObjectMessageIdentificationDecoder>("MsgObjectID");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Refinement.Composer.IComposerResolver, Resolver>("OnDevice");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            // Callers resolve a specific text decoder by these exact name strings.
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, GenericOnDeviceTextDecoder>("TX_GENERIC");
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, OnDeviceObjectTextDecoder>("TX_OBJID");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
