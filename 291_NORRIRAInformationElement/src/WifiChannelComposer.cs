/*
 * Builds and sends WifiChannel elements from channel lists that a derived composer supplies.
 * LatestWifiChannel remembers the last element sent and is read by both methods. A new list is
 * sent only when it differs or nothing current exists. CreateOutOfContext sends a value-less
 * element only while the last one is in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ComposesInformationElement(InformationElementIdentity.WifiChannel)]
    public abstract class WifiChannelComposer : Composer
    {
        protected void InternalCreateIfChanged(UtcTime utcTime, IReadOnlyCollection<Int32?> value)
        {
            // SequenceEqual compares items in order with Int32? equality, so [1, null] equals [1,
            // null], while [1, 6] and [6, 1] differ and trigger a send. A null value throws
            // ArgumentNullException, but only when the last element is in context.
            if (!InformationElement.IsNotNullAndInContext(this.LatestWifiChannel) ||
                !this.LatestWifiChannel.Value.SequenceEqual(value))
            {
                // Stored first, so later calls compare against the list just sent.
                this.LatestWifiChannel = new WifiChannel(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWifiChannel);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWifiChannel))
            {
                // Skipped when no element exists yet or the last one is already out of context.
                this.LatestWifiChannel = new WifiChannel(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWifiChannel);
            }
        }

        /// <summary>
        /// Null until the first send. Only this class can replace it.
        /// </summary>
        protected WifiChannel LatestWifiChannel { get; private set; }
    }

}
