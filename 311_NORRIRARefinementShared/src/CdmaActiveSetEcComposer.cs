/*
 * Derives a per-pilot Ec value for the CDMA active set by adding the serving Io level in dBm to
 * each of the latest active-set Ec/Io values in dB. The handlers for active-set Ec/Io, technology
 * and EVDO revision only cache their element in a property. The serving Io handler is the only
 * place that creates values, so an Ec/Io list is used only if it arrived before that serving Io.
 * Equipment disconnect, a valid non-CDMA technology, an EVDO revision that is not valid, or a
 * serving Io that is not in context each mark the output out of context at that element's time.
 */
using System.Collections.ObjectModel;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// CdmaActiveSetEc implementation.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaServingIo)]
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetEcIo)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Common)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.ActiveSetTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public sealed class CdmaActiveSetEcComposer : NORRIRA.InformationElement.CdmaActiveSetEcComposer
    {
        /// <summary>
        /// Each of these holds the most recent element of its kind, stored even when it is invalid
        /// or out of context.
        /// </summary>
        public RadioTechnology LatestRadioTechnology { get; private set; }
        public EvdoRevision LatestEvdoRevision { get; private set; }
        public CdmaActiveSetEcIo LatestCdmaActiveSetEcIo { get; private set; }
        public CdmaServingIo LatestCdmaServingIo { get; private set; }

        protected override IComposerTask OnActivate()
        {
            // The choice task sends each incoming element to the handler whose identity check
            // matches it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.ActiveSetTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision),
                ComposerTaskBuilder.Receive<CdmaActiveSetEcIo>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetEcIo), OnCdmaActiveSetEcIo),
                ComposerTaskBuilder.Receive<CdmaServingIo>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaServingIo), OnCdmaServingIo));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetEcComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A valid technology other than CDMA makes the values meaningless. A null or invalid
            // technology leaves the output as it is.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored after the check, so a null or invalid technology still
            // replaces the previous one.
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEvdoRevision = ie;
        }

        private void OnCdmaActiveSetEcIo(CdmaActiveSetEcIo ie)
        {
            // The list is only cached here, and nothing is created until the next serving Io
            // arrives.
            LatestCdmaActiveSetEcIo = ie;
        }

        private void OnCdmaServingIo(CdmaServingIo ie)
        {
            // Ready to create CdmaActiveSetEc values if:
            // - CdmaRxAgcOverAir is valid.
            // - Got CdmaActiveSetEcIo.

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                Collection<Ec> ecCollection;
                double? rxAgc;

                // A serving Io with no dBm value leaves rxAgc null and skips the calculation, so
                // nothing is created for that time, yet the output is not marked out of context
                // either.
                if (ie.Value.ToDouble(Unit.Dbm) is double rxAgcValue)
                {
                    rxAgc = rxAgcValue;
                    ecCollection = new Collection<Ec>();
                }
                else
                {
                    rxAgc = null;
                    ecCollection = null;
                }

                bool anyCalculations = false;

                // Calculate and create Set Ec.
                if (rxAgc.HasValue && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaActiveSetEcIo))
                {
                    foreach (var ecIo in LatestCdmaActiveSetEcIo.Value)
                    {
                        // Ec is Ec/Io plus Io. For example, an Ec/Io of -6 dB with a serving Io of
                        // -80 dBm gives an Ec of -86.
                        if (ecIo.ToDouble(Unit.Db) is double ecIoInDbmValue)
                        {
                            anyCalculations = true;
                            ecCollection.Add(new Ec(ecIoInDbmValue + rxAgc.Value));
                        }
                        else
                        {
                            // An entry that cannot be converted keeps its slot as InvalidValue, so
                            // positions still line up with the Ec/Io list.
                            ecCollection.Add(Ec.InvalidValue);
                        }
                    }
                }

                // Output is created only when at least one entry converted. An Ec/Io list that is
                // empty, out of context or all unconvertible creates nothing.
                if (anyCalculations)
                {
                    Create(ie.UtcTime, ecCollection);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored on every path, including the out-of-context one.
            LatestCdmaServingIo = ie;
        }
    }
}
