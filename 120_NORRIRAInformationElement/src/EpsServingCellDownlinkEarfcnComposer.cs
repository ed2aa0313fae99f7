using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// UE Composer creating an EPS Serving Cell Downlink EARFCN InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    public abstract class EpsServingCellDownlinkEarfcnComposer : Composer
    {
        /// <summary>
        /// Null until the first value is sent. After a loss it holds an out-of-context instance
        /// rather than null.
        /// </summary>
        private EpsServingCellDownlinkEarfcn _latestEpsServingCellDownlinkEarfcn = null;

        /// <summary>
        /// Gets the Latest EPS Serving Cell Downlink EARFCN.
        /// </summary>
        /// <value>
        /// The Latest EPS Serving Cell Downlink EARFCN.
        /// </value>
        protected EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
        {
            get
            {
                return this._latestEpsServingCellDownlinkEarfcn;
            }
            private set
            {
                this._latestEpsServingCellDownlinkEarfcn = value;
            }
        }

        /// <summary>
        /// Creates the Specified EPS Serving Cell Downlink EARFCN.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">Value.</param>
        protected void CreateIfChanged(UtcTime utcTime, Earfcn value)
        {
            // Wraps the single EARFCN as a one-element read-only list, so both overloads share the
            // same change check and stored shape.
            List<Earfcn> list = new List<Earfcn>();
            list.Add(value);
            ReadOnlyCollection<Earfcn> semaphoreFlags = new ReadOnlyCollection<Earfcn>(list);

            this.CreateIfChanged(utcTime, semaphoreFlags);
        }

        /// <summary>
        /// Creates the specified EPS Serving Cell Downlink EARFCN.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">Value.</param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<Earfcn> value)
        {
            // With nothing sent yet, or the last value out of context, the value is sent without
            // comparing. So the first value after a loss always goes out, even if it equals the
            // one before.
            if (LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext() == false)
            {
                this.LatestEpsServingCellDownlinkEarfcn = new EpsServingCellDownlinkEarfcn(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsServingCellDownlinkEarfcn);

                return;
            }

            // A nonzero result means the lists differ. An equal list sends nothing and keeps the
            // older instance and its time.
            if (ListComparer.CompareEnumerables(this.LatestEpsServingCellDownlinkEarfcn.Value, value) != 0)
            {
                this.LatestEpsServingCellDownlinkEarfcn = new EpsServingCellDownlinkEarfcn(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsServingCellDownlinkEarfcn);
            }
        }

        /// <summary>
        /// Creates Out-of-Context value for EPS Serving Cell Downlink EARFCN.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends out-of-context only once per loss. Calls before any value, or while already
            // out of context, send nothing.
            if (this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext() == true)
            {
                this.LatestEpsServingCellDownlinkEarfcn = new EpsServingCellDownlinkEarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsServingCellDownlinkEarfcn);
            }
        }
    }
}
