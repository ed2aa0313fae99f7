/*
 * Chooses one WCDMA CPICH RSCP value to publish, taking it from the newest serving-cell element or
 * the newest active-set element. The handlers only remember the latest element of each kind and
 * set timeToCreate. OnFinalCompose2 then clears the flag and settles the output once per flagged
 * round, stamped with the producer input's UTC time rather than the source element's. If only one
 * source is usable it is taken, if none is the output goes out of context, and if both are the
 * more recent one wins. An equipment disconnect publishes out of context right away.
 */
using System.Diagnostics;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.WcdmaMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCpichRscp)]
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetCpichRscp)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaServingActiveCpichRscp)]
    public sealed class WcdmaServingActiveCpichRscpComposer : NORRIRA.InformationElement.WcdmaServingActiveCpichRscpComposer
    {
        /// <summary>
        /// Latest element of each kind; assigned only by the value handlers and never reset, so
        /// each stays null until its first arrival.
        /// </summary>
        WcdmaServingCpichRscp latestWcdmaServingCpichRscp;
        WcdmaActiveSetCpichRscp latestWcdmaActiveSetCpichRscp;
        /// <summary>
        /// Raised by either value handler and consumed by OnFinalCompose2.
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
                    ComposerTaskBuilder.Receive<WcdmaServingCpichRscp>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCpichRscp),
                        OnWcdmaServingCpichRscp
                    ),
                    ComposerTaskBuilder.Receive<WcdmaActiveSetCpichRscp>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetCpichRscp),
                        OnWcdmaActiveSetCpichRscp
                    )
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingActiveCpichRscpComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Base processing happens on every call, before the flag is checked.
            base.OnFinalCompose2(producerInput);

            if (!timeToCreate)
                return;

            // Reset first, so each round of new input yields exactly one output, whichever branch
            // below is taken.
            timeToCreate = false;

            // Serving Cpich RSCP is usable
            // AND
            // Active Set Cpich RSCP is not usable
            if (IsUsable(latestWcdmaServingCpichRscp)
                && !IsUsable(latestWcdmaActiveSetCpichRscp))
            {
                // Debug.Assert checks only in debug builds; IsUsable has already ruled out null
                // here.
                Debug.Assert(latestWcdmaServingCpichRscp != null);

                // No active set Cpich RSCP
                Create(producerInput.UtcTime, latestWcdmaServingCpichRscp.Value);
                return;
            }

            // Serving Cpich RSCP is not usable
            // AND
            // Active Set Cpich RSCP is usable
            if (!IsUsable(latestWcdmaServingCpichRscp)
                && IsUsable(latestWcdmaActiveSetCpichRscp))
            {
                // Only the active set qualifies; its first entry is taken, and IsUsable has
                // confirmed that it exists and is valid.
                Debug.Assert(latestWcdmaActiveSetCpichRscp != null);

                // No serving Cpich RSCP
                Create(producerInput.UtcTime, latestWcdmaActiveSetCpichRscp.Value[0]);
                return;
            }

            // Serving Cpich RSCP and 
            // Active Set Cpich RSCP are not usable
            if (!IsUsable(latestWcdmaServingCpichRscp)
                && !IsUsable(latestWcdmaActiveSetCpichRscp))
            {
                // With no usable source, the output is marked out of context rather than holding a
                // stale value.
                CreateOutOfContext(producerInput.UtcTime);
                return;
            }

            // Serving Cpich and Active Set Cpich RSCP are usable

            Debug.Assert(latestWcdmaServingCpichRscp != null);
            // The three checks above cover every case except both being usable, so both fields are
            // non-null from here on.
            Debug.Assert(latestWcdmaActiveSetCpichRscp != null);

            // Active Set CPICH RSCP is fresher
            if (latestWcdmaActiveSetCpichRscp.UtcTime > latestWcdmaServingCpichRscp.UtcTime)
            {
                Create(producerInput.UtcTime, latestWcdmaActiveSetCpichRscp.Value[0]);
                return;
            }

            // Serving wins when its time is equal or later: serving at 5 and active at 7 pick the
            // active entry, while both at 5 pick serving.
            Create(producerInput.UtcTime, latestWcdmaServingCpichRscp.Value);
        }

        /// <summary>
        /// Marks the output out of context at the disconnect's time without touching the stored
        /// elements or timeToCreate.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaServingCpichRscp(WcdmaServingCpichRscp ie)
        {
            latestWcdmaServingCpichRscp = ie;

            timeToCreate = true;
        }

        private void OnWcdmaActiveSetCpichRscp(WcdmaActiveSetCpichRscp ie)
        {
            latestWcdmaActiveSetCpichRscp = ie;

            timeToCreate = true;
        }

        /// <summary>
        /// A serving element is usable when it is non-null and in context.
        /// </summary>
        private static bool IsUsable(WcdmaServingCpichRscp ie)
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie);
        }

        /// <summary>
        /// An active-set element must also hold at least one entry, with a valid first entry; only
        /// that first entry is ever published.
        /// </summary>
        private static bool IsUsable(WcdmaActiveSetCpichRscp ie)
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)
                && ie.Value.Count > 0
                && ie.Value[0].IsValid;
        }
    }
}
