/*
 * Abstract base for frame timing composers. Its shared task caches the latest serving cell
 * identity and the latest downlink EARFCN. Derived classes supply Rx0 and Rx1 values keyed by
 * (EARFCN, cell id) to CreateFromDictionary. That method aligns the values by index with the
 * cached serving cell lists and emits them, or marks the output out of context when the cache is
 * missing, out of context or mismatched, or when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CpiEpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.CpiEpsServingCellDlEarfcn)]
    public abstract class EpsServingCellFrameTimingComposer : NORRIRA.InformationElement.EpsServingCellFrameTimingComposer
	{
        #region Implementation

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.CpiEpsServingCellIdentity),
                        this.OnEpsServingCellIdentity
                    ),

                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.CpiEpsServingCellDlEarfcn),
                        this.OnEpsServingCellDownlinkEarfcn
                    )
                );
            }
        }

        protected EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
        {
            get;
            private set;
        }

        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get;
            private set;
        }

        /// <summary>
        /// The error flag on Obsolete makes any call through this hiding member a compile error.
        /// Leaf classes must go through CreateFromDictionary instead.
        /// </summary>
        [Obsolete("Do not use Create() from leaf classes, use CreateFromDictionary() instead.", true)]
        protected new void Create(UtcTime utcTime, IReadOnlyList<int?> valuesRx0, IReadOnlyList<int?> valuesRx1)
        {
            base.Create(utcTime, valuesRx0, valuesRx1);
            throw new NotSupportedException("Use CreateFromDictionary() instead of Create() from leaf classes");
        }
        
        /// <summary>
        /// Example: EARFCNs [E1, E2] and cell ids [5, null] look up only (E1, 5). If that key maps
        /// to (10, null), Rx0 is [10, null] and Rx1 is [null, null], and Create is called because
        /// one value is present.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<Tuple<Earfcn, int>, Tuple<int?, int?>> values)
        {
            List<int?> valuesRx0 = new List<int?>();
            List<int?> valuesRx1 = new List<int?>();

            // If the Serving Cell Earfcn and EpsServingCellIdentity is not known; create out of context; return
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellDownlinkEarfcn) || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellIdentity))
            {
                base.CreateOutOfContext(utcTime);
                return;
            }

            IReadOnlyList<Earfcn> latestEpsServingCellDownlinkEarfcn = LatestEpsServingCellDownlinkEarfcn.Value;
            IReadOnlyList<int?> latestValueEpsServingCellIdentity = LatestEpsServingCellIdentity.Value;

            // Both lists are indexed in parallel as one serving cell per position, so unequal
            // lengths cannot be paired.
            if (latestEpsServingCellDownlinkEarfcn.Count != latestValueEpsServingCellIdentity.Count)
            {
                base.CreateOutOfContext(utcTime);
                return;
            }

            for (int index = 0; index < latestEpsServingCellDownlinkEarfcn.Count; index++)
            {
                Earfcn itemEarfcn = latestEpsServingCellDownlinkEarfcn[index];
                int? itemCellId = latestValueEpsServingCellIdentity[index];

                // Unusable positions still add nulls, which keeps both output lists the same
                // length as the serving cell lists.
                if ((!itemEarfcn.IsValid) || (!itemCellId.HasValue))
                {
                    valuesRx0.Add(null);
                    valuesRx1.Add(null);
                    continue;
                }

                Tuple<Earfcn, int> tupleKey = Tuple.Create(itemEarfcn, itemCellId.Value);
                Tuple<int?, int?> tupleValue;

                // A serving cell that has no entry in the dictionary contributes nulls rather than
                // being skipped.
                if (!values.TryGetValue(tupleKey, out tupleValue))
                {
                    tupleValue = Tuple.Create((int?)null, (int?)null);
                }

                valuesRx0.Add(tupleValue.Item1);
                valuesRx1.Add(tupleValue.Item2);
            }

            // If every slot is null, the output is marked out of context instead of emitting an
            // empty measurement.
            if (valuesRx0.Any(v => v.HasValue) || valuesRx1.Any(v => v.HasValue))
            {
                base.Create(utcTime, valuesRx0, valuesRx1);
                return;
            }

            base.CreateOutOfContext(utcTime);
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // The element is stored even when it is out of context. Later calls to
            // CreateFromDictionary then keep going out of context until a valid element arrives.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) this.CreateOutOfContext(ie.UtcTime);
            this.LatestEpsServingCellIdentity = ie;
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)) this.CreateOutOfContext(ie.UtcTime);
            this.LatestEpsServingCellDownlinkEarfcn = ie;
        }

        #endregion
    }
}
