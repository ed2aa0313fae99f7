/*
 * Maps a caller-supplied dictionary of RSSI values, keyed by (EARFCN, cell identity), onto the
 * latest serving cell EARFCN and identity lists and publishes one entry per list position.
 * SharedComposerTask routes both serving cell elements to handlers that store the latest of each;
 * a null or out-of-context element immediately creates the RSSI element out of context. Derived
 * classes publish through CreateFromDictionary, because Create is marked obsolete as an error. No
 * values or flags are kept between calls, so each call to CreateFromDictionary publishes at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    // This is the base/inherited class for all generic compositions for eps serving cell rssi information
    // Add appropriate ComposerDependency attributes as needed
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public abstract class EpsServingCellRssiComposer : NORRIRA.InformationElement.EpsServingCellRssiComposer
    {
        /// <summary>
        /// Nothing to set up, because no values are stored between calls.
        /// </summary>
        protected EpsServingCellRssiComposer()
        {

        }

        /// <summary>
        /// This is the base composer task for all eps serving cal rssi composers
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each incoming element is checked against its identity and passed to the matching
                // handler, which records it as the latest value.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsServingCellIdentity>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),                    
                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn), OnEpsServingCellDownlinkEarfcn)
                );
            }
        }

        protected EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn { get; private set; }

        protected EpsServingCellIdentity LatestEpsServingCellIdentity { get; private set; }

        /// <summary>
        /// Derived classes will not call this method.
        /// Instead, call CreateFromDictionary()
        /// </summary>
        [Obsolete("Do not use Create() from leaf classes, use CreateFromDictionary() instead.", true)]
        protected new void Create(UtcTime utcTime, IReadOnlyList<ReceivedSignalStrength> value)
        {
            // An Obsolete attribute with error set to true turns any call from code into a compile
            // error.
            base.Create(utcTime, value);
            throw new NotSupportedException("Do not use Create() from leaf classes, use CreateFromDictionary() instead.");
        }

        /// <summary>
        /// The dictionary needs an entry for each EARFCN and identity pair that should show a
        /// value. Pairs without one become invalid entries at their list positions.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<Tuple<Earfcn, int>, ReceivedSignalStrength> values)
        {
            List<ReceivedSignalStrength> valuesToCreateFrom = new List<ReceivedSignalStrength>();

            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn))
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
                {
                    var earfcnsList = LatestEpsServingCellDownlinkEarfcn.Value;
                    // Lists of different lengths leave the result list empty, which leads to an
                    // out-of-context result below.
                    if (earfcnsList.Count == LatestEpsServingCellIdentity.Value.Count)
                    {
                        for (int i = 0; i < earfcnsList.Count; i++)
                        {
                            // The invalid default keeps one entry per position, so output indexes
                            // match the serving cell lists.
                            var matchingRssi = ReceivedSignalStrength.InvalidValue;
                            var earfcn = earfcnsList[i];
                            var id = LatestEpsServingCellIdentity.Value[i];

                            if (earfcn.IsValid)
                            {
                                if (id.HasValue)
                                {
                                    // On a miss TryGetValue sets the out value to its default, so
                                    // it is reset to the explicit invalid value.
                                    if (!values.TryGetValue(Tuple.Create(earfcn, id.Value), out matchingRssi))
                                    {
                                        matchingRssi = ReceivedSignalStrength.InvalidValue;
                                    }
                                }
                            }

                            valuesToCreateFrom.Add(matchingRssi);
                        }
                    }
                }
            }

            // For example, with identities [7, 9] and a dictionary holding only (E1, 7), the
            // result is [that value, invalid], which is published because one entry is valid.
            if (valuesToCreateFrom.Any(v => v.IsValid))
            {
                // Only create something if we have some valid value, otherwise, leave it out of context so we know not to send this to the UI
                base.Create(utcTime, valuesToCreateFrom);
            }
            else
            {
                base.CreateOutOfContext(utcTime);
            }
        }

        private void OnEpsServingCellIdentity(NORRIRA.InformationElement.EpsServingCellIdentity ie)
        {
            // The out-of-context result is published at once, at the incoming element's time.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored even when out of context, so later CreateFromDictionary calls
            // also go out of context until an in-context identity arrives.
            LatestEpsServingCellIdentity = ie;
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Same handling as for the identity, at the EARFCN element's time.
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEpsServingCellDownlinkEarfcn = ie;
        }
    }
}
