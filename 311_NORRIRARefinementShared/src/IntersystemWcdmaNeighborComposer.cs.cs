/*
 * Splits a list of WCDMA neighbors into four parallel outputs: UARFCN, scrambling code, RSCP and
 * Ec/No. Each output is cut to the size of the IntersystemWcdmaNeighbor dimension. Subclasses pass
 * neighbor lists to CreateFromIntersystemWcdmaNeighborList. BaseComposerTask listens for radio
 * technology, GSM BCCH ARFCN and equipment disconnect elements, and these reset all four outputs
 * to out of context. An equipment disconnect or BCCH element always resets them, but a radio
 * technology element does so only when in context. The latest radio technology is kept for
 * subclasses.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Tdscdma;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class IntersystemWcdmaNeighborComposer : NORRIRA.InformationElement.IntersystemWcdmaNeighborComposer
    {
        /// <summary>
        /// Caches MaxNeighborCount; null until it is first read.
        /// </summary>
        private int? maxNeighborCount;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002", Justification = "In this case we prefer speed over extensibility")]
        protected void CreateFromIntersystemWcdmaNeighborList(List<IntersystemWcdmaNeighbor> intersystemWcdmaNeighbors, UtcTime utcTime)
        {
            // Sorts the caller's list in place, so the caller sees the new order. Truncation then
            // keeps the first MaxNeighborCount neighbors in the order defined by
            // IntersystemWcdmaNeighbor's comparison.
            intersystemWcdmaNeighbors.Sort();

            List<Uarfcn> uarfcns = new List<Uarfcn>();
            List<ScramblingCode> scramblingCodes = new List<ScramblingCode>();
            List<ReceivedSignalCodePower> rscps = new List<ReceivedSignalCodePower>();
            List<EcNo> ecnos = new List<EcNo>();

            int count = 0;
            foreach (IntersystemWcdmaNeighbor intersystemWcdmaNeighbor in intersystemWcdmaNeighbors)
            {
                uarfcns.Add(intersystemWcdmaNeighbor.Uarfcn);
                scramblingCodes.Add(new ScramblingCode(intersystemWcdmaNeighbor.ScramblingCode, false));
                rscps.Add(intersystemWcdmaNeighbor.Rscp);
                ecnos.Add(intersystemWcdmaNeighbor.EcNo);
                count++;

                // The check runs after adding, so exactly MaxNeighborCount neighbors are kept. For
                // example, a capacity of 32 keeps neighbors 1 to 32 of a 40-item list.
                if (count == MaxNeighborCount)
                {
                    break;
                }
            }

            // All four lists always have the same count, so the four branches agree. UARFCN and
            // scrambling code are sent only if changed, while RSCP and Ec/No are sent on every
            // call.
            if (uarfcns.Count == 0)
            {
                CreateUarfcnOutOfContext(utcTime);
            }
            else
            {
                CreateUarfcnIfChanged(utcTime, uarfcns);
            }

            if (scramblingCodes.Count == 0)
            {
                CreateScramblingCodeOutOfContext(utcTime);
            }
            else
            {
                CreateScramblingCodeIfChanged(utcTime, scramblingCodes);
            }

            if (rscps.Count == 0)
            {
                CreateRscpOutOfContext(utcTime);
            }
            else
            {
                CreateRscp(utcTime, rscps);
            }

            if (ecnos.Count == 0)
            {
                CreateEcNoOutOfContext(utcTime);
            }
            else
            {
                CreateEcNo(utcTime, ecnos);
            }
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Combines the three receives with Choice, and each receive matches its element by
                // identity.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                      ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                      OnRadioTechnology),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                      ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                      OnGsmArfcnBcch),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                      ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                      OnEquipmentDisconnect)
                  );
            }
        }

        /// <summary>
        /// Clears all four outputs at the same time stamp, so they never disagree about being in
        /// context.
        /// </summary>
        protected void CreateAllOutOfContect(UtcTime utcTime)
        {
            CreateUarfcnOutOfContext(utcTime);
            CreateScramblingCodeOutOfContext(utcTime);
            CreateRscpOutOfContext(utcTime);
            CreateEcNoOutOfContext(utcTime);
        }

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Every radio technology element is stored, but only an in-context one clears the outputs.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
            if (ie.InContext)
            {
                CreateAllOutOfContect(ie.UtcTime);
            }
        }

        /// <summary>
        /// Clears the outputs whatever the context of the disconnect element.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateAllOutOfContect(ie.UtcTime);
        }

        /// <summary>
        /// A GSM BCCH ARFCN element clears all four outputs whatever its context.
        /// </summary>
        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            CreateAllOutOfContect(ie.UtcTime);
        }

        /// <summary>
        /// Capacity is the inclusive index range MaxIndex − MinIndex + 1; for example, indexes 0 to
        /// 31 give 32. It is computed once and then cached.
        /// </summary>
        private int MaxNeighborCount
        {
            get
            {
                if (!maxNeighborCount.HasValue)
                {
                    maxNeighborCount = Refinement.InformationElement.ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.IntersystemWcdmaNeighbor) -
                                    Refinement.InformationElement.ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.IntersystemWcdmaNeighbor) + 1;
                }

                return maxNeighborCount.Value;
            }
        }
    }
}
