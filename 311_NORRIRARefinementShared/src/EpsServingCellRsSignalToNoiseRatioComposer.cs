/*
 * Keeps reference signal CINR values keyed by an (EARFCN, cell identity) pair and, at each final
 * compose, turns them into a list aligned with the latest serving cell EARFCN and identity lists.
 * BaseComposerTask routes both serving cell elements to handlers that record the latest of each;
 * an out-of-context element clears the stored values. Derived classes fill the dictionary through
 * SetValue or empty it through SetOutOfContext, and each of these sets the timeToUpdate flag.
 * OnFinalCompose2 publishes only when that flag is set and then clears it, so at most one result
 * is created per compose cycle. A result is created only when at least one entry is valid;
 * otherwise the element goes out of context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    // This is the base/inherited class for all generic compositions for eps serving cell rs signal to noise ratio information
    // Add appropriate ComposerDependency attributes as needed
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(MessageIdentity.EpsRsrp)]
    public abstract class EpsServingCellRsSignalToNoiseRatioComposer : NORRIRA.InformationElement.EpsServingCellRsSignalToNoiseRatioComposer
    {
        protected EpsServingCellRsSignalToNoiseRatioComposer()
        {
            // The dictionary is created once here and later only cleared or overwritten, never
            // replaced.
            valuesToCreate = new Dictionary<Tuple<Earfcn, int>, EpsRsCinr>();
        }

        /// <summary>
        /// This is the base composer task for all eps serving cell rs signal to noise ratio composers
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each incoming element is checked against its identity and passed to the matching
                // handler, which stores it as the latest value.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsServingCellIdentity>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),                    
                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn), OnEpsServingCellDownlinkEarfcn)
                );
            }
        }

        /// <summary>
        /// The base runs first, and then stored values are published only if something changed
        /// since the last cycle.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            if (timeToUpdate)
            {
                List<EpsRsCinr> valuesToCreateFrom;
                // A missing or out-of-context EARFCN or identity, or lists of different lengths,
                // all give an empty list, which leads to CreateOutOfContext below.
                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn))
                {
                    if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
                    {
                        var earfcnsList = LatestEpsServingCellDownlinkEarfcn.Value;
                        var cellIdsList = LatestEpsServingCellIdentity.Value;
                        // The two lists are parallel, so index i of one pairs with index i of the
                        // other. For example, EARFCNs [E1, E2] with identities [5, null] give
                        // [stored value for (E1, 5), or invalid if none; invalid].
                        if (earfcnsList.Count == cellIdsList.Count)
                        {
                            valuesToCreateFrom = new List<EpsRsCinr>();
                            for (int i = 0; i < earfcnsList.Count; i++)
                            {
                                // Starting from an invalid value keeps one entry per list
                                // position, so output indexes stay aligned with the serving cell
                                // lists.
                                var matchingCinr = EpsRsCinr.InvalidValue;
                                var earfcn = earfcnsList[i];
                                var id = cellIdsList[i];

                                if (earfcn.IsValid)
                                {
                                    if (id.HasValue)
                                    {
                                        // TryGetValue leaves the out value at its default on a
                                        // miss, so it is set back to the explicit invalid value.
                                        if (!valuesToCreate.TryGetValue(Tuple.Create(earfcn, id.Value), out matchingCinr))
                                        {
                                            matchingCinr = EpsRsCinr.InvalidValue;
                                        }
                                    }
                                }

                                valuesToCreateFrom.Add(matchingCinr);
                            }
                        }
                        else
                        {
                            valuesToCreateFrom = new List<EpsRsCinr>();
                        }
                    }
                    else
                    {
                        valuesToCreateFrom = new List<EpsRsCinr>();
                    }
                }
                else
                {
                    valuesToCreateFrom = new List<EpsRsCinr>();
                }
                
                if (valuesToCreateFrom.Any(v => v.Valid))
                { 
                    // Only create something if we have some valid value, otherwise, leave it out of context so we know not to send this to the UI
                    base.Create(producerInput.UtcTime, valuesToCreateFrom);
                }
                else
                {
                    base.CreateOutOfContext(producerInput.UtcTime);
                }
            }
            // Cleared even when nothing was published, so the next publish needs a new SetValue,
            // SetOutOfContext or out-of-context input.
            timeToUpdate = false;
        }
        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            // Stored values are dropped so stale CINR values are not reused once this element goes
            // out of context.
            valuesToCreate.Clear();
        }

        protected EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn { get; private set; }

        protected EpsServingCellIdentity LatestEpsServingCellIdentity { get; private set; }

        /// <summary>
        /// A repeated SetValue for the same EARFCN and identity overwrites the earlier value.
        /// </summary>
        private readonly Dictionary<Tuple<Earfcn, int>, EpsRsCinr> valuesToCreate;

        private bool timeToUpdate = false;

        protected void SetValue(EpsRsCinr value)
        {
            // Uses only the primary EARFCN and primary cell identity, and is silently ignored when
            // either element is missing or out of context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn) && Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
            {
                Earfcn earfcn = LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn;
                Nullable<Int32> cellIdentity = LatestEpsServingCellIdentity.PrimaryCellIdentity;
                SetValue(earfcn, cellIdentity, value);
            }
        }

        protected void SetValue(Earfcn earfcn, Nullable<Int32> cellIdentity, EpsRsCinr value)
        {
            // An invalid EARFCN or null identity is ignored and does not set the update flag.
            if (earfcn.IsValid && cellIdentity.HasValue)
            {
                Tuple<Earfcn, Int32> key = Tuple.Create(earfcn, cellIdentity.Value);
                valuesToCreate[key] = value;
                timeToUpdate = true;
            }
        }

        protected void SetOutOfContext()
        {
            valuesToCreate.Clear();
            // With the dictionary empty, the next final compose finds no valid value and creates
            // the element out of context.
            timeToUpdate = true;
        }

        /// <summary>
        /// Derived classes will not call this method, call SetValue instead.
        /// </summary>
        [Obsolete("Use SetValue instead. OnFinalCompose will handle the rest.")]
        protected new void Create(UtcTime utcTime, ICollection<EpsRsCinr> values)
        {
            // OnFinalCompose2 calls base.Create directly, so publishing does not go through this
            // hidden member.
            base.Create(utcTime, values);
        }

        /// <summary>
        /// Derived classes will not call this method, call SetOutOfContext instead.
        /// </summary>
        [Obsolete("Use SetOutOfContext instead. OnFinalCompose will handle the rest.")]
        protected new void CreateOutOfContext(UtcTime utcTime)
        {
            base.CreateOutOfContext(utcTime);
        }

        #region OnEvents

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // An out-of-context identity forces a publish. Because the stored element then fails
            // the in-context check, that publish goes out of context.
            if (!ie.InContext)
            {
                valuesToCreate.Clear();
                timeToUpdate = true;
            }
            // The element is stored even when out of context, so SetValue ignores new values until
            // an in-context identity arrives.
            LatestEpsServingCellIdentity = ie;
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            if (!ie.InContext)
            {
                // Same handling as for the identity: stored values are cleared and an
                // out-of-context publish is forced.
                valuesToCreate.Clear();
                timeToUpdate = true;
            }
            LatestEpsServingCellDownlinkEarfcn = ie;
        }

        #endregion OnEvents
    }
}
