/*
 * Maps Pelrebex implementations onto the framework's contracts in a Unity container, one stage at
 * a time: data reduction, equipment auto-detection, message identification, text decoding and
 * transformation. Each mapping is registered under the name "Pelrebex", so the same contract can
 * carry mappings for other equipment beside it. The refinement stage gets no mapping.
 */
namespace NORRIRA.ServiceProvider.Pelrebex
{
    using Microsoft.Practices.Unity;
    using NORRIRA.DataReduction.Pelrebex;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using NORRIRA.Decoder.Text.Pelrebex;
    using NORRIRA.Domain.DataReduction;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Pelrebex;
    using NORRIRA.Transformation.Pelrebex;

    public class Module : ServiceProviderModule
    {
        #region Module members

        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
            // Without a lifetime manager, Unity builds a new FilterProvider each time this named
            // mapping is resolved.
            container.RegisterType<IReductionProvider, FilterProvider>("Pelrebex");
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<AutoDetector, PelrebexDetector>("Pelrebex");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // The full name is needed because two imported namespaces both define a type called
            // Decoder.
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, PelrebexMessageIdentificationDecoder>("Pelrebex");
        }

        /// <summary>
        /// Left empty, so no refinement type is mapped under "Pelrebex".
        /// </summary>
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            // This Decoder is the text one, not the message-identification one mapped above.
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, PelrebexTextDecoder>("Pelrebex");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<ITransformationProvider, TransformationProvider>("Pelrebex");
        }

        #endregion Module overrides
    }
}
