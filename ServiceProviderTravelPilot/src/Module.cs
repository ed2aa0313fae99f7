namespace NORRIRA.ServiceProvider.TravelPilot
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.TravelPilot.Position;

    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, NORRIRA.Decoder.Messages.TravelPilot.MessageIdentificationDecoder>("TravelPilot");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("TravelPilot");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, NORRIRA.Decoder.Text.TravelPilot.TextDecoder>("TravelPilot");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
