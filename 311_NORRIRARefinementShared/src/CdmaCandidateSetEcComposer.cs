/*
 * Turns each serving Io reading into one Ec value per candidate in the latest CDMA candidate-set
 * Ec/Io list. A disconnect, a valid radio technology other than CDMA, or an in-context EVDO
 * revision of None instead marks the output out of context at that element's time. Candidate Ec/Io
 * sets are only stored when they arrive. Output is produced only when a serving Io arrives, using
 * whichever candidate set was stored last.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The five dependencies declared here are the same five element kinds that the Choice in
    /// OnActivate dispatches on.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.CdmaCandidateSetEcComposer)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.CdmaCandidateSetEcIo)]
    [ComposerDependency(InformationElementIdentity.CdmaServingIo)]
    public sealed class CdmaCandidateSetEcComposer : NORRIRA.InformationElement.CdmaCandidateSetEcComposer
    {
        /// <summary>
        /// Each Latest property is set on every arrival of its kind, even when the element is null
        /// or invalid; only LatestCdmaCandidateSetEcIo is read back in this class.
        /// </summary>
        public NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }
        public NORRIRA.InformationElement.EvdoRevision LatestEvdoRevision { get; private set; }
        public NORRIRA.InformationElement.CdmaCandidateSetEcIo LatestCdmaCandidateSetEcIo { get; private set; }
        public NORRIRA.InformationElement.CdmaServingIo LatestCdmaServingIo { get; private set; }

        /// <summary>
        /// The Choice takes whichever of the five elements arrives and hands it to the matching
        /// handler after checking its identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    this.OnRadioTechnology
                ),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EvdoRevision>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision),
                    this.OnEvdoRevision
                ),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaCandidateSetEcIo>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.CdmaCandidateSetEcIo),
                    this.OnCdmaCandidateSetEcIo
                ),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaServingIo>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.CdmaServingIo),
                    this.OnCdmaServingIo
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with all Latest properties unset.
            return new CdmaCandidateSetEcComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the output out of context regardless of any stored state.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid technology does not trigger out of context, but it is still stored
            // below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)
                && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(NORRIRA.InformationElement.EvdoRevision ie)
        {
            // This test uses in-context rather than validity, unlike the radio technology check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == EvdoRevisionValue.None)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestEvdoRevision = ie;
        }

        private void OnCdmaCandidateSetEcIo(NORRIRA.InformationElement.CdmaCandidateSetEcIo ie)
        {
            // Nothing is emitted here, so a new candidate set shows up in the output only when the
            // next serving Io arrives.
            this.LatestCdmaCandidateSetEcIo = ie;
        }

        private void OnCdmaServingIo(NORRIRA.InformationElement.CdmaServingIo ie)
        {
            // When the serving Io is null or out of context, nothing is emitted, but the element
            // is still stored at the end.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The result may be null; in that case every candidate below becomes
                // Ec.InvalidValue.
                Nullable<double> ecioInDb = ie.Value.ToDouble(Unit.Dbm);

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaCandidateSetEcIo))
                {
                    // The list gets exactly one entry per candidate, in the same order. For
                    // example, three candidates where the middle one cannot convert give three
                    // entries with the middle one invalid.
                    var ecList = new System.Collections.Generic.List<Ec>();
                    foreach (EcIo val in this.LatestCdmaCandidateSetEcIo.Value)
                    {
                        Nullable<double> ecio = val.ToDouble(Unit.Db);
                        if (ecioInDb.HasValue
                            && ecio.HasValue)
                        {
                            // Each candidate's Ec/Io in dB is added to the serving total
                            // received power in dBm, so -12 dB and -75 dBm give an Ec of -87.
                            ecList.Add(new Ec(ecio.Value + ecioInDb.Value));
                        }
                        else
                        {
                            ecList.Add(Ec.InvalidValue);
                        }
                    }
                    // The output carries the serving Io's time, not the time of the stored
                    // candidate set.
                    this.Create(ie.UtcTime, ecList);
                }
            }
            
            // The serving Io is stored only after any output has been created.
            this.LatestCdmaServingIo = ie;
        }
    }
}
