/*
 * Builds the EPS session-management state for LG devices from ESM instance information messages,
 * keeping the last known state for each EPS bearer id. A message is used only if it decodes, the
 * latest radio technology is valid LTE and the RRC state is in service. A default-bearer entry
 * whose ESM state maps through the table updates the per-id dictionary, which is then handed whole
 * to CreateFromDictionary. Any other bearer type creates the value out of context, and
 * OnOutOfContext empties the dictionary so old bearer states are not carried over.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG {
    [ComposerDependency(MessageIdentity.LGLteEsmInstanceInformationR3)]
    [ComposerProducerIdentity(ProducerIdentity.LGNetwork)]
    public class EpsSmStateComposer : Shared.EpsSmStateComposer {
        private static readonly Dictionary<EsmState, EpsSmStateValue> LookUpTable =
            new Dictionary<EsmState, EpsSmStateValue> {
                {EsmState.ACTIVE, EpsSmStateValue.Active},
                {EsmState.DEACTIVE, EpsSmStateValue.Inactive}
            };

        /// <summary>
        /// Holds the latest state for each EPS id. A repeated id overwrites its earlier state, and
        /// entries stay until OnOutOfContext clears them.
        /// </summary>
        private readonly Dictionary<int, EpsSmStateValue> stateValues;

        public EpsSmStateComposer() {
            stateValues = new Dictionary<int, EpsSmStateValue>();
        }

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<LGLteEsmInstanceInformationR3>(
                msg => msg.IsMessage(MessageIdentity.LGLteEsmInstanceInformationR3), OnLGLteEsmInstanceInformationR3Message),
                BaseComposerTask);
        }

        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement) {
            base.OnOutOfContext(informationElement);
            // The base handling runs first, and only then are the per-bearer states discarded.
            stateValues.Clear();
        }

        protected override IComposer OnCreateDefault() {
            return new EpsSmStateComposer();
        }

        private static bool IsLte(NORRIRA.InformationElement.RadioTechnology ie) {
            // Uses IsNotNullAndIsValid, so a null or invalid element counts as not LTE.
            if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)) {
                return false;
            }
            return ie.Value == IdentityRepository.RadioTechnology.Lte;
        }

        private void OnLGLteEsmInstanceInformationR3Message(LGLteEsmInstanceInformationR3 msg) {
            if (msg.TryDecodeMessage() && IsLte(LatestRadioTechnology) && EpsRrcState.IsInService(LatestEpsRrcState)) {
                EpsSmStateValue epsSmStateValue;
                if (msg.EpsType == EpsType.DEFAULT_BEARER) {
                    // ESM states other than ACTIVE and DEACTIVE are ignored, leaving both the
                    // dictionary and the value unchanged.
                    if (LookUpTable.TryGetValue(msg.EsmState, out epsSmStateValue)) {
                        stateValues[msg.EpsId] = epsSmStateValue;
                        CreateFromDictionary(msg.UtcTime, stateValues);
                    }
                } else {
                    // A non-default bearer type creates the value out of context at the message
                    // time.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
