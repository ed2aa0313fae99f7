/*
 * Builds the EPS serving-cell RSRQ element by matching RSRQ values to the most recent downlink
 * EARFCN and cell identity elements. BaseComposerTask dispatches each incoming EARFCN or identity
 * element to a handler that records it and signals out of context immediately if that element is
 * itself out of context. Derived classes supply RSRQ values keyed by (EARFCN, PCI) to
 * CreateFromDictionary, which walks the two recorded lists in parallel and looks up each pair.
 * Direct use of Create is a compile error, which forces the keyed path.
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

    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public abstract class EpsServingCellRsrqComposer : NORRIRA.InformationElement.EpsServingCellRsrqComposer
    {
        private EpsServingCellIdentity _latestEpsServingCellIdentity;
        private EpsServingCellDownlinkEarfcn _latestEpsServingCellDownlinkEarfcn;

        /// <summary>
        /// A fresh Choice is built per access. Each branch admits only elements carrying the
        /// expected identity and forwards them to the matching handler.
        /// </summary>
        protected IComposerTask BaseComposerTask =>
            ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity),
                    OnEpsServingCellIdentity),

                ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn),
                    OnEpsServingCellDownlinkEarfcn));

        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return _latestEpsServingCellIdentity; }
            private set { _latestEpsServingCellIdentity = value; }
        }

        protected EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
        {
            get { return _latestEpsServingCellDownlinkEarfcn; }
            private set { _latestEpsServingCellDownlinkEarfcn = value; }
        }

        [Obsolete("Do not use Create() from leaf classes, use CreateFromDictionary() instead.", error: true)]
        protected new void Create(UtcTime utcTime, IReadOnlyCollection<Business.EpsRsrq> value)
        {
            base.Create(utcTime, value);
            throw new NotSupportedException(Strings.IECreatedWithWrongOverload);
        }

        /// <summary>
        /// Entry i of each recorded list describes one cell. Example: EARFCNs [X] with PCIs [3]
        /// gives the value stored under (X, 3), or InvalidValue if the dictionary lacks that key.
        /// An invalid EARFCN or a PCI without a value also yields InvalidValue.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<Tuple<Business.Earfcn, int>, Business.EpsRsrq> values)
        {
            var results = new List<Business.EpsRsrq>();

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn))
            {
                var earfcns = LatestEpsServingCellDownlinkEarfcn.Value;

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
                {
                    var pcis = LatestEpsServingCellIdentity.Value;

                    // A length mismatch skips pairing entirely, so nothing is collected and the
                    // result below is out of context.
                    if (earfcns.Count == pcis.Count)
                    {
                        for (var i = 0; i < earfcns.Count; i++)
                        {
                            var rsrq = Business.EpsRsrq.InvalidValue;
                            var earfcn = earfcns[i];

                            var pci = pcis[i];
                            if (earfcn.IsValid && pci.HasValue)
                            {
                                var key = Tuple.Create(earfcn, pci.Value);
                                if (!values.TryGetValue(key, out rsrq))
                                    rsrq = Business.EpsRsrq.InvalidValue;
                            }

                            results.Add(rsrq);
                        }
                    }

                    // Only a list with at least one valid RSRQ is published. An empty or
                    // all-invalid list becomes out of context.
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
            // The recorded element is replaced whatever its context, so an out-of-context input
            // keeps CreateFromDictionary reporting out of context until a usable element arrives.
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
