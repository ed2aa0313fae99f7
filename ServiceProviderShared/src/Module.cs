using Microsoft.Practices.Unity;
using NORRIRA.Domain.ServiceModel;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace NORRIRA.ServiceProvider.Shared
{
    /// <summary>
    /// Written: registers the shared decoders, which no vendor's module registers and to which the vendors'
    /// decoders relay: layer 3 (GSM/UMTS, EPS, CDMA, LPP), SIP and internal messages. 014's default decoder is not
    /// registered: it takes every producer and makes a message of any frame, so it would hide the decoders of every module
    /// located after this one.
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
            container.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.L3.Layer3MessageIdentificationDecoder>("L3");
            container.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.L3Eps.Layer3EpsMessageIdentificationDecoder>("L3Eps");
            container.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Cdma.Layer3CdmaMessageIdentificationDecoder>("Cdma");
            container.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.L3EpsLpp.Layer3EpsLppMessageIdentificationDecoder>("LPP");
            container.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Sip.SipMessageIdentificationDecoder>("Sip");
            container.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Internal.InternalMessageIdentificationDecoder>("Internal");
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<TextDecoder, NORRIRA.Decoder.Text.L3.Layer3TextDecoder>("L3");
            container.RegisterType<TextDecoder, NORRIRA.Decoder.Text.L3Eps.Layer3EpsTextDecoder>("L3Eps");
            container.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Cdma.Layer3CdmaTextDecoder>("Cdma");
            container.RegisterType<TextDecoder, NORRIRA.Decoder.Text.L3EpsLpp.Layer3EpsLppTextDecoder>("LPP");
            container.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Sip.SipTextDecoder>("Sip");
            container.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Internal.InternalTextDecoder>("Internal");
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
