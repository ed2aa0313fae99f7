namespace NORRIRA.ServiceProvider.Mtr
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Decoder.Messages.Mtr;
    using NORRIRA.Decoder.Text.Mtr;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// The MTR decoders' module: the MTR records come from the route player's MTR routes (013), not from a vendor's
    /// equipment, and no other vendor's decoder relays to them, so they have a module of their own.
    /// </summary>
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
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, MtrMessageIdentificationDecoder>("MTR");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, MtrTextDecoder>("MTR");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
