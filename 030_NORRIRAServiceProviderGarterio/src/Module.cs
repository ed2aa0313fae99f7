using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.ServiceModel;

using Equip = NORRIRA.Equipment;
using Frame = NORRIRA.Equipment.Frames;
using Domain = NORRIRA.Domain;
using Service = NORRIRA.Services;
using Decoder = NORRIRA.Decoder;
using Refinement = NORRIRA.Refinement;

namespace NORRIRA.ServiceProvider.Garterio
{
    /// <summary>
    /// The main module
    /// </summary>
    // Its registrations are named "Garterio": unnamed, as they stood, the managers' ResolveAll never gave them.
    public class Module : Domain.ServiceModel.ServiceProviderModule
    {
        /// <summary>
        /// Registers the data reduction.
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }
        
        /// <summary>
        /// Registers the equipment.
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Equipment.Framework.PeriodicDetector, NORRIRA.Equipment.Garterio.NetworkDetector>("Garterio", new InjectionProperty("InitialClearDelay", ""), new InjectionProperty("FrequencyLockWaitMs", ""));
            container.RegisterDerivedSetting<Service.Settings.RssiScanSettings, NORRIRA.Equipment.Garterio.Settings.RssiScanNTSettings>("", new InjectionConstructor());

            container.RegisterDerivedSetting<Service.Settings.SignalScanSettings, NORRIRA.Equipment.Garterio.Settings.SignalScanNTSettings>("", new InjectionConstructor());

            container.RegisterDerivedSetting<Service.Settings.SpectrumScanSettings, NORRIRA.Equipment.Garterio.Settings.SpectrumScanNTSettings>("", new InjectionConstructor());
        }

        /// <summary>
        /// Registers the message identification.
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<Core.Serialization.SurrogateResolver, NORRIRA.Equipment.Frames.Garterio.Surrogate.Resolver>("Garterio", new InjectionMember[0]);
            container.RegisterType<Decoder.Framework.MessageIdentification.Decoder, Decoder.Messages.Garterio.GarterioMessageIdentificationDecoder>("Garterio", new InjectionMember[0]);
        }

        /// <summary>
        /// Registers the refinement.
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<Refinement.Composer.IComposerResolver, Refinement.Garterio.Resolver>("Garterio", new InjectionMember[0]);
        }

        /// <summary>
        /// Registers the textual formatting.
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType< Decoder.Framework.Text.Decoder, Decoder.Text.Garterio.GarterioTextDecoder>("Garterio", new InjectionMember[0]);
        }
        
        /// <summary>
        /// Registers the transformation.
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
