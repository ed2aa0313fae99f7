/*
 * Derives the EV-DO idle state from the same Qualcomm 1x/EV-DO state message that feeds the ALMP
 * state composer, alongside the shared base task. Decoded IdleState codes 0 to 4 are mapped to
 * named EvdoIdleStateValue members and passed to CreateIfChanged with the message time. Messages
 * that fail to decode produce an out-of-context entry. Decoded codes outside that range produce
 * nothing.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.UeState
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoIdleStateComposer : Shared.EvdoIdleStateComposer
    {
        #region Constructor
        public EvdoIdleStateComposer()
        {
        }
        #endregion;

        #region OnActivate
        protected override IComposerTask OnActivate()
        {   
            return ComposerTaskBuilder.Choice(
                                              this.BaseComposerTask,
                                              ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState),OnQualcomm1xEvdoState)
                                              );
        }
        #endregion

        #region OnCreateDefault
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoIdleStateComposer();
        }
        #endregion

        #region Message Handlers
        private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
        {
            if (msg.TryDecodeMessage())
            {                                
                // The case labels are the only link between raw codes and named values. For
                // example, IdleState 1 becomes SlottedMode and 3 becomes NonSlottedMode.
                switch (msg.IdleState)
                {
                    case 0:
                        this.CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.Acquisition);
                        break;
                    case 1:
                        this.CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.SlottedMode);
                        break;
                    case 2:
                        this.CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.ConnectedState);
                        break;
                    case 3:
                        this.CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.NonSlottedMode);
                        break;
                    case 4:
                        this.CreateIfChanged(msg.UtcTime, EvdoIdleStateValue.ShortMessageService);
                        break;
                    // Unlike the ALMP composer, a decoded but unknown code such as 7 emits
                    // nothing: neither a state nor an out-of-context entry.
                    default:
                        break;
                }
            }
            else
            {
                // Here only a decode failure yields an out-of-context entry.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
