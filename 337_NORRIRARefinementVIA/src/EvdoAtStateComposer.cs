/*
 * Maps each decoded VIA CLC layer 3 state-change message onto the shared EV-DO access terminal
 * state, one EvdoAtStateValue for each known ViaClcL3StateAtState, and passes it through the base
 * class's CreateIfChanged. At activation the single receiver is joined with the base task. The
 * class holds no state of its own, so OnCreateDefault can return a bare instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.VIA
{
    [ComposerProducerIdentity(ProducerIdentity.ViaCp)]
    [ComposerDependency(MessageIdentity.ObtViaCpClcL3StateChg)]
    public class EvdoAtStateComposer : Shared.EvdoAtStateComposer
    {
        public EvdoAtStateComposer()
        { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpClcL3StateChangeSpyRsp>(msg => msg.IsMessage(MessageIdentity.ObtViaCpClcL3StateChg), this.OnViaCpClcL3StateChangeSpyRsp));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAtStateComposer();
        }

        private void OnViaCpClcL3StateChangeSpyRsp(ViaCpClcL3StateChangeSpyRsp msg)
        {
            // AtState is read only after decoding succeeds; a failed decode marks the output out
            // of context instead.
            if (msg.TryDecodeMessage())
            { 
                // Each of the seven known states maps to the value of the same name, for example
                // Connecting to EvdoAtStateValue.Connecting.
                switch(msg.AtState)
                {
                    case ViaClcL3StateAtState.Null:
                        this.CreateIfChanged(msg.UtcTime, EvdoAtStateValue.Null);
                        break;
                    case ViaClcL3StateAtState.Initial:
                        this.CreateIfChanged(msg.UtcTime, EvdoAtStateValue.Initial);
                        break;
                    case ViaClcL3StateAtState.Inactive:
                        this.CreateIfChanged(msg.UtcTime, EvdoAtStateValue.Inactive);
                        break;
                    case ViaClcL3StateAtState.Connecting:
                        this.CreateIfChanged(msg.UtcTime, EvdoAtStateValue.Connecting);
                        break;
                    case ViaClcL3StateAtState.Idle:
                        this.CreateIfChanged(msg.UtcTime, EvdoAtStateValue.Idle);
                        break;
                    case ViaClcL3StateAtState.Active:
                        this.CreateIfChanged(msg.UtcTime, EvdoAtStateValue.Active);
                        break;
                    case ViaClcL3StateAtState.Closing:
                        this.CreateIfChanged(msg.UtcTime, EvdoAtStateValue.Closing);
                        break;
                    // Any other AtState value emits nothing, unlike a decode failure, which marks
                    // the output out of context.
                    default:
                        break;
                }
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
