/*
 * Reports the EV-DO ALMP state from Qualcomm 1x/EV-DO state messages, alongside the shared base
 * task. A decoded AlmpState from 0 to 4 is passed unchanged to CreateIfChanged. A value outside
 * that range, or a message that fails to decode, produces an out-of-context entry instead.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.UeState
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoAlmpStateComposer : Shared.EvdoAlmpStateComposer
    {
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
            return new EvdoAlmpStateComposer();
        }
        #endregion

        #region Constructor
        public EvdoAlmpStateComposer()
        {
        }
        #endregion

        #region Message Handlers
        private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
        {       
            if (msg.TryDecodeMessage())
            {
                // The raw number is used directly as the state value, with no mapping. For
                // example, AlmpState 3 is forwarded as is, while 5 goes to CreateOutOfContext.
                if (msg.AlmpState >= 0 && msg.AlmpState < 5)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.AlmpState);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }              
            }
            else
            {
                // A decode failure is handled the same way as an out-of-range state, rather than
                // being dropped.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
