/*
 * Builds the EPS serving-cell RSRP element by joining per-cell measurements to the latest downlink
 * EARFCN and cell identity elements. BaseComposerTask sends each arriving EARFCN or identity
 * element to a handler that stores it as the latest one, and that handler emits an out-of-context
 * result at once when the element is not in context. Derived classes later call
 * CreateFromDictionary with RSRP values keyed by (EARFCN, PCI), which pairs the two stored lists
 * index by index. The plain Create overload is blocked at compile time, so every result goes
 * through that lookup.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Composer;
    using DataModel;
    using IdentityRepository;
    using NORRIRA.InformationElement;

    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    public abstract class EpsServingCellRsrpComposer : NORRIRA.InformationElement.EpsServingCellRsrpComposer
    {
        private EpsServingCellDownlinkEarfcn _latestEpsServingCellDownlinkEarfcn;
        private EpsServingCellIdentity _latestEpsServingCellIdentity;

        /// <summary>
        /// The task is rebuilt on each access. Choice accepts either element type, and each Receive
        /// filters by identity so only the matching element reaches its handler.
        /// </summary>
        protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity),
                    OnEpsServingCellIdentity),
                
                ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn),
                    OnEpsServingCellDownlinkEarfcn));

        protected EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
        {
            get { return _latestEpsServingCellDownlinkEarfcn; }
            private set { _latestEpsServingCellDownlinkEarfcn = value; }
        }

        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return _latestEpsServingCellIdentity; }
            private set { _latestEpsServingCellIdentity = value; }
        }

        [Obsolete("Do not use Create() from leaf classes, use CreateFromDictionary() instead.", error: true)]
        protected new void Create(UtcTime utcTime, IReadOnlyCollection<Business.EpsRsrp> value)
        {
            base.Create(utcTime, value);
            throw new NotSupportedException(Strings.IECreatedWithWrongOverload);
        }

        /// <summary>
        /// Index i of the EARFCN list and index i of the identity list are treated as the same
        /// cell. Example: EARFCNs [A, B] with PCIs [7, none], and values holding (A, 7), give [that
        /// RSRP, InvalidValue]. That result has one valid entry, so it is created.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<Tuple<Business.Earfcn, int>, Business.EpsRsrp> values)
        {
            var results = new List<Business.EpsRsrp>();

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn))
            {
                var earfcns = LatestEpsServingCellDownlinkEarfcn.Value;

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
                {
                    var pcis = LatestEpsServingCellIdentity.Value;

                    // Lists of different lengths cannot be paired, so results stays empty and the
                    // element ends up out of context below.
                    if (earfcns.Count == pcis.Count)
                    {
                        for (var i = 0; i < earfcns.Count; i++)
                        {
                            var rsrp = Business.EpsRsrp.InvalidValue;
                            var earfcn = earfcns[i];

                            var pci = pcis[i];
                            if (earfcn.IsValid && pci.HasValue)
                            {
                                var key = Tuple.Create(earfcn, pci.Value);
                                if (!values.TryGetValue(key, out rsrp))
                                    rsrp = Business.EpsRsrp.InvalidValue;
                            }

                            results.Add(rsrp);
                        }
                    }

                    // An output with no valid entry, including an empty list, is reported as out
                    // of context rather than as a list of invalid values.
                    if (results.Any(v => v.Valid))
                        base.Create(utcTime, results);
                    else
                        base.CreateOutOfContext(utcTime);
                    
                    return;
                }
            }

            base.CreateOutOfContext(utcTime);
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // The element is stored even when it is out of context, so later CreateFromDictionary
            // calls also report out of context until an in-context element replaces it.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
                base.CreateOutOfContext(ie.UtcTime);

            LatestEpsServingCellIdentity = ie;
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
                base.CreateOutOfContext(ie.UtcTime);

            LatestEpsServingCellDownlinkEarfcn = ie;
        }
    }
}
