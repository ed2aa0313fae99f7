using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.Decoder.Text.JalmeVik;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.JalmeVik;

namespace NORRIRA.ServiceProvider.JalmeVik
{
    /// <summary>
    /// The JalmeVik module (it stood nowhere; written as 143's and 331's): 186's two identification decoders (the
    /// reports and the data reports), 087's text decoder and 246's composer resolver. JalmeVik has no equipment of its
    /// own to detect.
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
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, JalmeVikMessageIdentificationDecoder>("JalmeVik");
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, JalmeVikDataMessageIdentificationDecoder>("JalmeVikData");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("JalmeVik");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, JalmeVikTextDecoder>("JalmeVik");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
