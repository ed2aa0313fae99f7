/*
 * Plugs the PESQ implementations into a Unity container by overriding the module's registration
 * hooks. Refinement, message identification, text formatting and transformation each get one type
 * mapped under the name "PESQ", while data reduction and equipment register nothing.
 */
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.Decoder.Text.Pesq;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Microsoft.Practices.Unity;
using NORRIRA.Transformation.Pesq;
using NORRIRA.Refinement.Pesq;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.ServiceProvider.Pesq
{
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            // The registration is named, so a resolve must pass "PESQ" to get this resolver, and a
            // later registration of the same interface and name replaces it.
            container.RegisterType<IComposerResolver, Resolver>("PESQ");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            // The full name is needed because both imported framework namespaces contain a type
            // called Decoder.
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, PesqMessageIdentificationDecoder>("PESQ");
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, PesqTextDecoder>("PESQ");
        }

        /// <summary>
        /// Registers nothing, so no data reduction type is mapped under "PESQ".
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            container.RegisterType<ITransformationProvider, TransformationProvider>("PESQ");
        }
    }
}
