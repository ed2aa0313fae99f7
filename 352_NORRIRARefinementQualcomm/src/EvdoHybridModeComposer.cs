/*
 * Derives the EV-DO hybrid mode label from decoded Qualcomm 1x/EV-DO state messages. The label is
 * taken from the message's hybrid-mode byte only while the access-terminal state is before EOS
 * acquisition or is Idle. In any other access-terminal state the value is marked out of context at
 * the message time.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoHybridModeComposer : NORRIRA.Refinement.Shared.EvdoHybridModeComposer
    {
        /// <summary>
        /// Holds labels only for hybrid-mode bytes 0 and 1; every other byte has no entry.
        /// </summary>
        private static Dictionary<byte, string> hybridModeTable = new Dictionary<byte, string>
        {
            {0, "TLA"},
            {1, "ATL"}            
        };

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(
                           msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState),
                           OnQualcomm1xEvdoState), BaseComposerTask);
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EvdoHybridModeComposer();
        }

        private void OnQualcomm1xEvdoState(Qualcomm1xEvdoState msg)
        {
            if (msg.TryDecodeMessage())
            {                          
                // Accepts states ordered before EOSAcquisition and also accepts Idle explicitly.
                // Every other state goes to the out-of-context branch.
                if ((msg.EvdoAtState < EvdoAtStateValue.EOSAcquisition) ||
                     (msg.EvdoAtState == EvdoAtStateValue.Idle))
                {
                    string hybridMode = string.Empty;
                    // On a miss, TryGetValue overwrites the out parameter with default(string).
                    // For example, byte 2 makes hybridMode null rather than the empty string it
                    // was initialised to, and that null is what CreateIfChanged receives.
                    hybridModeTable.TryGetValue(msg.HdrHybridMode, out hybridMode);
                    this.CreateIfChanged(msg.UtcTime, hybridMode);                    
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
