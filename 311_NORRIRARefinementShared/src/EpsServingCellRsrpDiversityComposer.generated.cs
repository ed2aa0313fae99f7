/*
 * Builds a list of RSRP diversity values that lines up with the serving cell list. It caches the
 * latest RRC state, serving cell downlink EARFCN and serving cell identity as each one arrives
 * through one of three receive branches. Any of these that arrives out of service, null or out of
 * context marks the output out of context straight away. Derived classes supply a map keyed by
 * (EARFCN, cell identity) to CreateFromDictionary. That method pairs the cached EARFCN and
 * identity lists by index, looks up each pair, and emits the list only when at least one entry is
 * valid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.Refinement.Shared
{

[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState)]
[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellIdentity)]
public abstract class EpsServingCellRsrpDiversityComposer : NORRIRA.InformationElement.EpsServingCellRsrpDiversityComposer
{
    /// <summary>
    /// Each field holds the most recent element of its kind, even one that was out of context. Only
    /// the receive handlers below write these fields, through the private setters.
    /// </summary>
    private NORRIRA.InformationElement.EpsServingCellIdentity lastEpsServingCellIdentity;

    private NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn lastEpsServingCellDownlinkEarfcn;

    private NORRIRA.InformationElement.EpsRrcState lastEpsRrcState;

    /// <summary>
    /// Each read builds a new choice task. Its three receive branches filter on element identity
    /// and pass the matching element to its handler.
    /// </summary>
    protected IComposerTask BaseComposerTask
    {
        get
        {
            var tasks = new IComposerTask[3];
            tasks[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(delegate(IIdentifiable ie)
            {
                return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState);
            }, OnEpsRrcState);
            tasks[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn>(delegate(IIdentifiable ie)
            {
                return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellDownlinkEarfcn);
            }, OnEpsServingCellDownlinkEarfcn);
            tasks[2] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsServingCellIdentity>(delegate(IIdentifiable ie)
            {
                return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellIdentity);
            }, OnEpsServingCellIdentity);
            return ComposerTaskBuilder.Choice(tasks);
        }
    }

    protected NORRIRA.InformationElement.EpsServingCellIdentity LatestEpsServingCellIdentity
    {
        get
        {
            return lastEpsServingCellIdentity;
        }
        private set
        {
            lastEpsServingCellIdentity = value;
        }
    }

    protected NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
    {
        get
        {
            return lastEpsServingCellDownlinkEarfcn;
        }
        private set
        {
            lastEpsServingCellDownlinkEarfcn = value;
        }
    }

    protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState
    {
        get
        {
            return lastEpsRrcState;
        }
        private set
        {
            lastEpsRrcState = value;
        }
    }

    /// <summary>
    /// The Obsolete attribute has its error flag set, so any call to this method from source fails
    /// to compile. This steers derived classes to CreateFromDictionary.
    /// </summary>
    [Obsolete("Do not use Create() from leaf classes, use CreateFromDictionary() instead.", true)]
    protected void Create(UtcTime utcTime, IReadOnlyCollection<EpsRsrpDiversity> value)
    {
        base.Create(utcTime, value);
        throw new NotSupportedException("The original Create() method from EpsServingCellRsrpDiversityComposer (base class) should not be used from leaf classes, use CreateFromDictionary() instead.");
    }

    /// <summary>
    /// Emits one diversity per cached serving cell. It falls back to out of context when the cached
    /// inputs are missing or misaligned, or when every entry is invalid.
    /// </summary>
    protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<Tuple<Earfcn, int>, EpsRsrpDiversity> values)
    {
        var diversities = new List<NORRIRA.Business.EpsRsrpDiversity>();
        // If either cached element is absent or out of context, the list stays empty. The method
        // then ends in CreateOutOfContext.
        if (LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext() && LatestEpsServingCellIdentity.IsNotNullAndInContext())
        {
            IReadOnlyList<Earfcn> earfcns = LatestEpsServingCellDownlinkEarfcn.Value;
            IReadOnlyList<int?> cellIdentities = LatestEpsServingCellIdentity.Value;
            // Index i pairs an EARFCN with a cell identity, so both lists must be the same length.
            // When the lengths differ, nothing is added and the output goes out of context.
            if (earfcns.Count == cellIdentities.Count)
            {
                for (int i = 0; i < earfcns.Count; i++)
                {
                    // Every slot starts invalid, so each serving cell keeps its own position in
                    // the output even when it has no match.
                    EpsRsrpDiversity value = EpsRsrpDiversity.InvalidValue;
                    Earfcn earfcn = earfcns[i];
                    int? cellIdentity = cellIdentities[i];
                    if (earfcn.IsValid && cellIdentity.HasValue)
                    {
                        // Example: with EARFCNs [E1, E2] and identities [101, null], slot 0 looks
                        // up (E1, 101) in the map. Slot 1 stays invalid because its identity has
                        // no value.
                        var key = Tuple.Create(earfcn, cellIdentity.Value);
                        if (!values.TryGetValue(key, out value))
                        {
                            value = EpsRsrpDiversity.InvalidValue;
                        }
                    }
                    diversities.Add(value);
                }
            }
        }
        // If no slot matched, as in a map with none of the keys, the method marks the output out
        // of context instead of emitting a list of invalid values.
        if (diversities.Any((EpsRsrpDiversity v) => v.IsValid()))
        {
            base.Create(utcTime, diversities);
            return;
        }
        CreateOutOfContext(utcTime);
    }

    private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
    {
        // Leaving service marks the output out of context at once, but the new state is still
        // cached.
        if (!NORRIRA.InformationElement.EpsRrcState.IsInService(ie))
        {
            CreateOutOfContext(ie.UtcTime);
        }
        LatestEpsRrcState = ie;
    }

    private void OnEpsServingCellDownlinkEarfcn(NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn ie)
    {
        // A null or out-of-context EARFCN ends the current output. The element is still cached, so
        // the next CreateFromDictionary call also fails its context check.
        if (!ie.IsNotNullAndInContext())
        {
            CreateOutOfContext(ie.UtcTime);
        }
        LatestEpsServingCellDownlinkEarfcn = ie;
    }

    private void OnEpsServingCellIdentity(NORRIRA.InformationElement.EpsServingCellIdentity ie)
    {
        if (!ie.IsNotNullAndInContext())
        {
            CreateOutOfContext(ie.UtcTime);
        }
        LatestEpsServingCellIdentity = ie;
    }

    protected EpsServingCellRsrpDiversityComposer()
    {
    }
}
}
