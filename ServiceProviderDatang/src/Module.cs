using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Decoder.Text.Datang;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Datang;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.ServiceProvider.Datang
{
    /// <summary>
    /// The module of the Datang phones, whose messages stand under both of their brand names, Datang and Norvelio (it
    /// stood nowhere; written as 143's and 331's): 347's detector, 181's identification decoder, 344's text decoder and
    /// 134's two composer resolvers.
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<AutoDetector, DatangDetector>("Datang");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, DatangMessageIdentificationDecoder>("Datang");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, NORRIRA.Refinement.Datang.Resolver>("Datang");
            container.RegisterType<IComposerResolver, NORRIRA.Refinement.Norvelio.Resolver>("Norvelio");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, DatangTextDecoder>("Datang");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
