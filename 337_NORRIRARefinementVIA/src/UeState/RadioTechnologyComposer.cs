/*
 * Derives a radio technology value from a decoded frequency-channel trace response and stores it
 * on the shared composer base, clearing it for unrecognised systems. Activation adds a receive for
 * that message next to the base task, and each received message is decoded before its system field
 * is mapped.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.VIA;
using IdentityRepository = NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Refinement.VIA.UeState
{
    using Refinement.Composer;

    [ComposerProducerIdentity((IdentityRepository.ProducerIdentity)65333)]
    [ComposerDependency((IdentityRepository.MessageIdentity)57372)]
    public class RadioTechnologyComposer : Shared.RadioTechnologyComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice keeps the inherited base task running while also accepting responses whose
            // identity matches the declared dependency.
            return ComposerTaskBuilder.Choice
            (
                this.BaseComposerTask,

                ComposerTaskBuilder.Receive<ViaCpFreqChannelTraceRsp>
                (
                    msg => msg.IsMessage((IdentityRepository.MessageIdentity)57372),
                    this.OnViaCpFreqChannelTraceRsp
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new RadioTechnologyComposer();
        }

        void OnViaCpFreqChannelTraceRsp(ViaCpFreqChannelTraceRsp msg)
        {
            // A message that fails to decode leaves the current value as it was.
            if (msg.TryDecodeMessage())
            {
                var system = msg.System;

                switch (system)
                {
                    case 1: this.SetValue((IdentityRepository.RadioTechnology)1); break;
                    case 0: this.SetValue((IdentityRepository.RadioTechnology)256); break;
                    // Any system other than 0 or 1 clears the value.
                    default: this.ClearValue(); break;
                }
            }
        }
    }
}
