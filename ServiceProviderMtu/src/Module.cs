namespace NORRIRA.ServiceProvider.Mtu
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Decoder.Messages.Mtu;
    using NORRIRA.Decoder.Text.Mtu;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Mtu;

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
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, MtuMessageIdentificationDecoder>("Mtu");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("Mtu");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, MtuTextDecoder>("Mtu");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
