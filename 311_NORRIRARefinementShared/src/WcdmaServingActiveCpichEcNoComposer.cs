/*
 * Publishes one WCDMA CPICH Ec/No value, chosen from the latest serving-cell element and the
 * latest active-set element. The receive handlers only store the newest element of each kind and
 * raise timeToCreate. OnFinalCompose2 later clears the flag and emits at most one output per
 * flagged round, stamped with the producer input's UTC time. An equipment disconnect publishes out
 * of context immediately.
 */
using System.Diagnostics;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.WcdmaMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetCpichEcNo)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCpichEcNo)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaServingActiveCpichEcNo)]
    public sealed class WcdmaServingActiveCpichEcNoComposer : NORRIRA.InformationElement.WcdmaServingActiveCpichEcNoComposer
    {
        /// <summary>
        /// Last received element of each kind; each is null until one arrives and is only replaced,
        /// never cleared.
        /// </summary>
        WcdmaServingCpichEcNo latestWcdmaServingCpichEcNo;
        WcdmaActiveSetCpichEcNo latestWcdmaActiveSetCpichEcNo;
        /// <summary>
        /// Set by either value handler; tells OnFinalCompose2 that there is something new to
        /// publish.
        /// </summary>
        bool timeToCreate;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<WcdmaServingCpichEcNo>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCpichEcNo),
                        OnWcdmaServingCpichEcNo
                    ),
                    ComposerTaskBuilder.Receive<WcdmaActiveSetCpichEcNo>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetCpichEcNo),
                        OnWcdmaActiveSetCpichEcNo
                    )
                );
        }


        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingActiveCpichEcNoComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Base processing runs on every call, even when nothing new has arrived.
            base.OnFinalCompose2(producerInput);

            if (!timeToCreate)
                return;

            // Cleared before branching, so whichever path runs below is the single output for this
            // round.
            timeToCreate = false;

            // No Serving Cpich EcNo
            if (!IsUsable(latestWcdmaServingCpichEcNo))
            {
                // No WcdmaActiveSetCpichEcNo
                if (!IsUsable(latestWcdmaActiveSetCpichEcNo))
                {
                    // Neither source is usable, so the output goes out of context instead of
                    // repeating an older value.
                    CreateOutOfContext(producerInput.UtcTime);
                    return;
                }

                // Only the active set is usable; its first entry is taken, and IsUsable has
                // already confirmed that it exists and is valid.
                Create(producerInput.UtcTime, latestWcdmaActiveSetCpichEcNo.Value[0]);
                return;
            }

            // usable Serving Cpich EcNo
            Debug.Assert(latestWcdmaServingCpichEcNo != null);

            // No usable WcdmaActiveSetCpichEcNo
            if (!IsUsable(latestWcdmaActiveSetCpichEcNo))
            {
                Create(producerInput.UtcTime, latestWcdmaServingCpichEcNo.Value);
                return;
            }

            // usable WcdmaActiveSetCpichEcNo
            Debug.Assert(latestWcdmaActiveSetCpichEcNo != null);

            // Active set Cpich EcNo is fresher
            if (latestWcdmaActiveSetCpichEcNo.UtcTime > latestWcdmaServingCpichEcNo.UtcTime)
            {
                Create(producerInput.UtcTime, latestWcdmaActiveSetCpichEcNo.Value[0]);
                return;
            }

            // Reached when both are usable and the serving time is equal or later, so a tie goes
            // to serving: serving at 10 and active at 12 pick the active entry, while both at 10
            // pick serving.
            Create(producerInput.UtcTime, latestWcdmaServingCpichEcNo.Value);
        }

        private void OnWcdmaServingCpichEcNo(WcdmaServingCpichEcNo ie)
        {
            latestWcdmaServingCpichEcNo = ie;

            timeToCreate = true;
        }

        private void OnWcdmaActiveSetCpichEcNo(WcdmaActiveSetCpichEcNo ie)
        {
            latestWcdmaActiveSetCpichEcNo = ie;

            timeToCreate = true;
        }

        /// <summary>
        /// Publishes out of context at once; the stored elements and timeToCreate are left
        /// unchanged, so the next final compose still chooses from them.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// A serving element counts as usable when it is non-null and in context.
        /// </summary>
        private static bool IsUsable(WcdmaServingCpichEcNo ie)
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie);
        }

        /// <summary>
        /// An active-set element also needs at least one entry, and its first entry must be valid;
        /// later entries are never examined.
        /// </summary>
        private static bool IsUsable(WcdmaActiveSetCpichEcNo ie)
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)
                && ie.Value.Count > 0
                && ie.Value[0].IsValid;
        }
    }
}
