namespace NORRIRA.ServiceProvider.Dorleren
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Decoder.Messages.Dorleren;
    using NORRIRA.Decoder.Text.Dorleren;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Dorleren;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Dorleren;

    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<AutoDetector, DorlerenDetector>("Dorleren");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, DorlerenMessageIdentificationDecoder>("Dorleren");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("Dorleren");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, DorlerenTextDecoder>("Dorleren");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
