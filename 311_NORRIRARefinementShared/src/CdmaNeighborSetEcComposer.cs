/*
 * Derives a per-neighbor Ec list by adding the serving RSSI in dBm to each neighbor Ec/Io in dB.
 * Each of three inputs, radio technology, neighbor Ec/Io and serving Io, is cached in a public
 * property when it arrives. Each arrival then calls UpdateRscp, which recomputes the whole list
 * from the cached values. Equipment disconnect marks the output out of context but does not clear
 * the cached inputs. Because Create is used rather than CreateIfChanged, every successful
 * recompute emits a value.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(ProducerIdentity.Reiwa)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetEcIo)]
    [ComposerDependency(InformationElementIdentity.Rssi)]
    public sealed class CdmaNeighborSetEcComposer : NORRIRA.InformationElement.CdmaNeighborSetEcComposer
    {
        /// <summary>
        /// Stays null until the first radio technology element arrives. It is stored even when that
        /// element is invalid.
        /// </summary>
        public NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        public CdmaNeighborSetEcIo LatestCdmaNeighborSetEcIo { get; private set; }

        public CdmaServingIo LatestCdmaServingIo { get; private set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<CdmaNeighborSetEcIo>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetEcIo), OnCdmaNeighborSetEcIo),
                    ComposerTaskBuilder.Receive<CdmaServingIo>(ie => ie.IsInformationElement(InformationElementIdentity.Rssi), OnCdmaServingIo));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaNeighborSetEcComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnCdmaNeighborSetEcIo(CdmaNeighborSetEcIo ie)
        {
            LatestCdmaNeighborSetEcIo = ie;
            UpdateRscp(ie.UtcTime);
        }

        private void OnCdmaServingIo(CdmaServingIo ie)
        {
            LatestCdmaServingIo = ie;
            UpdateRscp(ie.UtcTime);
        }

        /// <summary>
        /// An invalid or null element is cached but produces no output. A valid technology other
        /// than 1X or EV-DO marks the output out of context.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = ie;

            if (ie.IsNotNullAndIsValid())
            {
                if (ie.Value == IdentityRepository.RadioTechnology.Cdma20001X || ie.Value == IdentityRepository.RadioTechnology.Evdo)
                    UpdateRscp(ie.UtcTime);
                else
                    CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Every condition is re-checked against the cached values, so the caller's arrival order
        /// does not matter. For example, Ec/Io arriving before any serving Io yields out of context
        /// until the serving Io appears.
        /// </summary>
        private void UpdateRscp(UtcTime utcTime)
        {
            if (LatestRadioTechnology.IsNotNullAndIsValid() && (LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Cdma20001X || LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Evdo) && LatestCdmaNeighborSetEcIo.IsNotNullAndInContext() && LatestCdmaServingIo.IsNotNullAndIsValid())
            {
                var ec = new List<Ec>();
                var rssi = LatestCdmaServingIo.Value.ToDouble(Unit.Dbm);
                foreach (var ecIo in LatestCdmaNeighborSetEcIo.Value)
                {
                    var v = ecIo.ToDouble(Unit.Db);
                    // Each entry yields an Ec even when a value is missing, so the output list
                    // keeps the same length and order as the Ec/Io list. For example, -12 dB with
                    // -80 dBm gives -92.
                    if (rssi.HasValue && v.HasValue)
                        ec.Add(new Ec(v.Value + rssi.Value));
                    else
                        ec.Add(new Ec());
                }

                Create(utcTime, ec);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
