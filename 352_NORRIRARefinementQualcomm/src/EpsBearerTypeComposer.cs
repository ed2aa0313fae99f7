/*
 * Classifies each EPS bearer as default or dedicated from Qualcomm LTE NAS ESM bearer-context
 * messages, beside the inherited base task. The handler records the type under the bearer id
 * whenever the version-1 payload decodes. It emits from the dictionary only when the latest bearer
 * identity passes the inherited context check.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommLteNasEsmBearerContextInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsBearerTypeComposer: NORRIRA.Refinement.Shared.EpsBearerTypeComposer
    {
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLteNasEsmBearerContextInformation), 
                                            OnQualcommLteNasEsmBearerContextInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerTypeComposer();
        }

        private void OnQualcommLteNasEsmBearerContextInformation(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation msg)
        { 
            // A failed decode skips both storing and emitting.
            if (msg.TryDecodeMessage())
            { 
                if (msg.OptionalVersion1 != null)
                {
                    Byte bearerId = msg.OptionalVersion1.BearerId;
                        
                    // A linked bearer identity flagged valid (exactly 1) marks a dedicated bearer;
                    // any other flag value, including 0, marks a default bearer.
                    EpsBearerTypeValue epsBearerTypeValue = msg.OptionalVersion1.LinkedBearerIdentityValid == 1 
                                                          ? EpsBearerTypeValue.Dedicated 
                                                          : EpsBearerTypeValue.Default;

                    this.AddToDictionary(bearerId, epsBearerTypeValue);
                }
                
                // Unlike the bitrate composers, the type is recorded even when this check fails;
                // emitting still waits for the check to pass, so a later message can emit types
                // stored earlier.
                if (this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
                {
                    this.CreateFromDictionary(msg.UtcTime);
                }
            }
        }
    }
}
