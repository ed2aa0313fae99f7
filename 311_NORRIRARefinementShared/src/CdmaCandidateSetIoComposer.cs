/*
 * Builds a candidate set signal strength list by giving each valid candidate entry a level taken
 * from a cached serving Io value or, failing that, a cached EVDO AGC value. OnActivate routes four
 * input identities to their handlers. Serving Io and AGC inputs are only cached in fields; output
 * is produced only when a candidate set element or a disconnect arrives. Each candidate set is
 * then either composed into a list or marked out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaCandidateSetEcIo)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaServingIo)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraInstance)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalEvdoReceivedAgc)]
    public sealed class CdmaCandidateSetIoComposer : NORRIRA.InformationElement.CdmaCandidateSetIoComposer
    {
        private static readonly System.Predicate<IIdentifiable> ReceiveCdmaCandidateSetEcIo = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaCandidateSetEcIo);
        private static readonly System.Predicate<IIdentifiable> ReceiveCdmaServingIo = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaServingIo);
        private static readonly System.Predicate<IIdentifiable> ReceiveEquipmentDisconnect = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
        private static readonly System.Predicate<IIdentifiable> ReceiveInternalEvdoReceivedAgc = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalEvdoReceivedAgc);

        protected override IComposerTask OnActivate()
        {
            // The serving Io and AGC receivers only overwrite their cached fields, so they change
            // no output by themselves.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ReceiveEquipmentDisconnect,
                    this.OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<CdmaCandidateSetEcIo>(
                    ReceiveCdmaCandidateSetEcIo,
                    this.OnCdmaCandidateSetEcIo),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaServingIo>(
                    ReceiveCdmaServingIo,
                    ie => this.latestCdmaServingIo = ie),
                ComposerTaskBuilder.Receive<InternalEvdoReceivedAgc>(
                    ReceiveInternalEvdoReceivedAgc,
                    ie => this.latestInternalEvdoReceivedAgc = ie));
        }

        /// <summary>
        /// Returns a fresh instance, so it starts with both cached fields unset.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaCandidateSetIoComposer();
        }
       
        /// <summary>
        /// Cached exactly as received, even when null or invalid; validity is checked each time a
        /// candidate set is processed.
        /// </summary>
        private NORRIRA.InformationElement.CdmaServingIo latestCdmaServingIo;

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private NORRIRA.InformationElement.InternalEvdoReceivedAgc latestInternalEvdoReceivedAgc;

        private void OnCdmaCandidateSetEcIo(NORRIRA.InformationElement.CdmaCandidateSetEcIo ie)
        {
            // A candidate set that is missing or out of context produces an out-of-context result
            // and no list.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }

            // The list stays empty when neither cached input is valid, and an empty list then
            // falls through to the out-of-context branch below.
            var rxPowerLevels = new List<ReceivedSignalStrength>();

            // Serving Io takes precedence, so a valid AGC value is used only when serving Io is
            // missing or invalid.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.latestCdmaServingIo))
            {
                // Produces one entry per candidate, in the same order, and each valid candidate
                // gets the same serving Io value. For example, candidates [valid, invalid, valid]
                // with serving Io X give [X, invalid, X]. AddRange enumerates the Select at once,
                // so the value cached at this moment is used.
                rxPowerLevels.AddRange(ie.Value.Select(rxpower =>
                    {
                        if (!rxpower.IsValid)
                        {
                            return ReceivedSignalStrength.InvalidValue;
                        }

                        return this.latestCdmaServingIo.Value;
                    }));
            }
            else if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.latestInternalEvdoReceivedAgc))
            {
                rxPowerLevels.AddRange(ie.Value.Select(rxpower =>
                    {
                        if (rxpower.IsValid)
                        {
                            // The raw AGC value is wrapped as a strength in decibels and shared by
                            // every valid candidate.
                            return new ReceivedSignalStrength(
                                this.latestInternalEvdoReceivedAgc.Value,
                                NORRIRA.DataModel.Unit.Decibel);
                        }

                        return ReceivedSignalStrength.InvalidValue;
                    }));
            }

            // Output is created only if at least one entry is valid; a list made up entirely of
            // invalid entries is reported as out of context.
            if (HasAnyValidValue(rxPowerLevels))
            {
                this.Create(ie.UtcTime, rxPowerLevels);
                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
        }

        private static bool HasAnyValidValue(IEnumerable<ReceivedSignalStrength> rxpowerList)
        {
            return rxpowerList.Any(receivedSignalStrength => receivedSignalStrength.IsValid);
        }
    }
}
