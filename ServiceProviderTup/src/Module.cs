namespace NORRIRA.ServiceProvider.Tup
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Text.Tup;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// The TUP decoders' module: no equipment in the tree records TUP frames and no other vendor's decoder relays to
    /// them, so they have a module of their own.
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
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, TupMessageIdentificationDecoder>("Tup");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, TupTextDecoder>("Tup");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
