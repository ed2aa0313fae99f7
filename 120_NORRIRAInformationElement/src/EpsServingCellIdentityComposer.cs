using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// UE Composer creating an EPS Serving Cell Identity InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellIdentity)]
    public abstract class EpsServingCellIdentityComposer : Composer
    {
        /// <summary>
        /// Null until the first send. After a loss it holds an out-of-context instance.
        /// </summary>
        private EpsServingCellIdentity _latestEpsServingCellIdentity = null;

        /// <summary>
        /// Gets the Latest EpsServingCellIdentity.
        /// </summary>
        /// <value>
        /// The Latest EpsServingCellIdentity.
        /// </value>
        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get
            {
                return this._latestEpsServingCellIdentity;
            }
            private set
            {
                this._latestEpsServingCellIdentity = value;
            }
        }

        /// <summary>
        /// Creates the specified EPS Serving Cell Identity.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateIfChanged(UtcTime utcTime, Int32? value)
        {
            // A null identity is kept as an element of the one-element list rather than dropped,
            // so it still goes through the change check.
            List<Int32?> list = new List<Int32?>();
            list.Add(value);
            ReadOnlyCollection<Int32?> newValue = new ReadOnlyCollection<Int32?>(list);

            this.CreateIfChanged(utcTime, newValue);
        }

        /// <summary>
        /// Creates the specified EPS Serving Cell Identity.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The Serving Cell Identity.</param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<Int32?> value)
        {
            // Send when nothing is in context, otherwise only when the comparer reports a
            // difference. Because of short-circuit evaluation, Value is read only from a non-null,
            // in-context instance.
            if ((this.LatestEpsServingCellIdentity.IsNotNullAndInContext() == false) ||
                ListComparer.CompareEnumerablesOfNullableValueTypes(this.LatestEpsServingCellIdentity.Value, value) != 0)
            {
                this.LatestEpsServingCellIdentity = new EpsServingCellIdentity(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsServingCellIdentity);
            }
        }

        /// <summary>
        /// Creates Out-of-Context value for EPS Serving Cell Identity.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends out-of-context once per loss. It does nothing before the first value or when
            // already out of context.
            if (this.LatestEpsServingCellIdentity.IsNotNullAndInContext() == true)
            {
                this.LatestEpsServingCellIdentity = new EpsServingCellIdentity(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsServingCellIdentity);
            }
        }
    }
}
