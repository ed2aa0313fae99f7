namespace NORRIRA.ServiceProvider.Pritatro
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Text.Pritatro;
    using NORRIRA.Domain.DataReduction;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Transformation.Pritatro;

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
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, PritatroMessageIdentificationDecoder>("Pritatro");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, PritatroTextDecoder>("Pritatro");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<ITransformationProvider, TransformationProvider>("Pritatro");
        }
    }
}
