using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using Tuple = System.Tuple;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Refinement for EpsServingCellRsrqDiversityComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public abstract class EpsServingCellRsrqDiversityComposer : NORRIRA.InformationElement.EpsServingCellRsrqDiversityComposer
    {
        /// <summary>
        /// These hold the latest received elements even when those elements are out of context, so
        /// CreateFromDictionary can see that state. Derived classes can only read them through the
        /// protected getters.
        /// </summary>
        private NORRIRA.InformationElement.EpsServingCellIdentity latestEpsServingCellIdentity;
        private NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn latestEpsServingCellDownlinkEarfcn;
        private NORRIRA.InformationElement.EpsRrcState latestEpsRrcState;

        #region IComposer
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                    
                    var rrcStateTask = ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState);
                    var individualDownlinkEarfcnTask = ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn), OnEpsServingCellDownlinkEarfcn);
                    var individualServingCellIdentityTask = ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity);

                    return ComposerTaskBuilder.Choice(rrcStateTask, individualDownlinkEarfcnTask, individualServingCellIdentityTask);
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets EpsServingCellIdentity
        /// </summary>
        protected NORRIRA.InformationElement.EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return this.latestEpsServingCellIdentity; }
            private set { this.latestEpsServingCellIdentity = value; }
        }

        /// <summary>
        /// Gets or sets EpsServingCellDownlinkEarfcn
        /// </summary>
        protected NORRIRA.InformationElement.EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
        {
            get { return this.latestEpsServingCellDownlinkEarfcn; }
            private set { this.latestEpsServingCellDownlinkEarfcn = value; }
        }

        /// <summary>
        /// Gets or sets the RRC State
        /// </summary>
        protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState
        {
            get { return this.latestEpsRrcState; }
            private set { this.latestEpsRrcState = value; }
        }

        #endregion
        #region Create overrides
        /// <summary>
        /// Invalid, but <see cref="CreateFromDictionary"/>
        /// </summary>
        /// <param name="utcTime"></param>
        /// <param name="value"></param>
        /// <exception cref="NotSupportedException">Always, because you have to use <see cref="CreateFromDictionary"/></exception>
        [Obsolete("Do not use Create() from leaf classes, use CreateFromDictionary() instead.", true)]
        protected new void Create(UtcTime utcTime, IReadOnlyCollection<EpsRsrqDiversity> value)
        {
            // The Obsolete attribute has its error flag set, so any direct call from derived code
            // is a compile error.
            base.Create(utcTime, value);
            throw new NotSupportedException("Use CreateFromDictionary overload");
        }

        /// <summary>
        /// Properly utilize the dictionary in the overload to get the values correctly.
        /// </summary>
        /// <param name="utcTime"></param>
        /// <param name="values"></param>
        protected void CreateFromDictionary(UtcTime utcTime, IReadOnlyDictionary<Tuple<Earfcn,int>, EpsRsrqDiversity> values)
        {
            // Temporary staging to then call the Create() with a list of Diversity values.
            List<EpsRsrqDiversity> diversities = new List<EpsRsrqDiversity>();

            // Both elements need to be in context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellIdentity))
            {
                // Get references to the lists.
                var earfcns = LatestEpsServingCellDownlinkEarfcn.Value;
                // The two lists are paired by index: entry i of each describes the same serving
                // carrier.
                var pricis = LatestEpsServingCellIdentity.Value;

                // The counts of the two lists must match.
                if (earfcns.Count != pricis.Count)
                {
                    // This is an error that would never happen but is easier to check than to verify the origins of the values.
                    base.CreateOutOfContext(utcTime);
                    // Nothing else is sent for this time, because with unequal counts the
                    // positions cannot be paired.
                    return;
                }

                // Iterate the lists in parallel
                for (int i = 0; i < earfcns.Count; i++)
                {
                    // Set default to invalid.
                    EpsRsrqDiversity div = EpsRsrqDiversity.InvalidValue;

                    // Get the lookup key
                    var earfcn = earfcns[i];
                    var prici = pricis[i];
                    // For example, earfcns [E1, E2] and pricis [7, null] give the key (E1, 7) at
                    // index 0. Index 1 has no cell value, so it stays InvalidValue.
                    Tuple<Earfcn, int> key; 
                    // The values of the lists must also be valid (we have to check that at this point).
                    if (earfcn.IsValid && prici.HasValue)
                    {
                        // The dictionary key must match on both parts. A carrier stored under
                        // another cell value is not found.
                        key = Tuple.Create(earfcn, prici.Value);

                        // Update the value IFF the dictionary has the value.
                        if (!values.TryGetValue(key, out div))
                        {
                            // On a miss, TryGetValue sets div to the type's default value, which
                            // is why it is explicitly reset to InvalidValue.
                            div = EpsRsrqDiversity.InvalidValue;
                        }
                    }

                    // Stage the value to be sent up
                    diversities.Add(div);
                }

                // Any value that is valid
                if (diversities.Any(v => v.IsValid()))
                {
                    // The list holds one entry per carrier, invalid ones included, so positions
                    // stay aligned with the EARFCN list. In the example above, [d, InvalidValue]
                    // is sent as it is when (E1, 7) maps to d.
                    base.Create(utcTime, diversities);
                }
                else
                {
                    // Otherwise out of context
                    base.CreateOutOfContext(utcTime);
                }
            }
            else
            {
                // If the LTE Earfcn and Prici are not "here" then CreateOutOfContext() as well.
                base.CreateOutOfContext(utcTime);
            }
        }

        #endregion
        #region Composer logic
        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Out of context is sent at once, but the element is still stored below. Later
                // CreateFromDictionary calls therefore also produce out of context until an
                // in-context identity arrives.
                base.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestEpsServingCellIdentity = ie;
        }


        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            // IE must be in context.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The element is stored even when it is out of context, which keeps
                // CreateFromDictionary on its out-of-context branch.
                base.CreateOutOfContext(ie.UtcTime);
            }

            // Store the Earfcn value.
            this.LatestEpsServingCellDownlinkEarfcn = ie;
        }

        /// <summary>
        /// Composer logic on RRC state changes.
        /// </summary>
        /// <param name="ie">RRC state</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // LTE radio access is underway or not.
            switch (EpsRrcState.IsInService(ie))
            {
                // The state is stored in both branches. When the device is not in service, the
                // state is stored only after out of context has been sent.
                case true:
                    // Since in service, store the state.
                    this.LatestEpsRrcState = ie;
                    break;
                default:
                    // Not in service, out of context; the state is stored as well.
                    base.CreateOutOfContext(ie.UtcTime);
                    this.LatestEpsRrcState = ie;
                    break;
            }
        }

        #endregion
        #region .ctor
        #endregion
    }
}
