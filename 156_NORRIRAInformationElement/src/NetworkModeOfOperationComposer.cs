/*
 * Sends NetworkModeOfOperation elements only when the reported mode changes, and keeps the last
 * one sent in LatestNetworkModeOfOperation. A subclass passes raw bytes to CreateIfChanged. Bytes
 * that are not defined enum members are ignored; otherwise an element is sent when there is no
 * earlier element, the earlier one is out of context, or its value differs. CreateOutOfContext
 * sends an element without a value, and only when the last element sent was in context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement((InformationElementIdentity.NetworkModeOfOperation))]
    public abstract class NetworkModeOfOperationComposer : Refinement.Composer.Composer
    {
        private NetworkModeOfOperation latestNetworkModeOfOperation;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestNetworkModeOfOperation != null && this.LatestNetworkModeOfOperation.InContext)
            {
                // This element without a value becomes the latest, so CreateIfChanged compares
                // later bytes against it.
                this.LatestNetworkModeOfOperation = new NetworkModeOfOperation(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestNetworkModeOfOperation);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            if (Enum.IsDefined(typeof(NetworkModeOfOperationValue), (int)value))
            {
                NetworkModeOfOperationValue value2 = (NetworkModeOfOperationValue)value;
                // For example, once mode II has been sent in context, another mode II byte sends
                // nothing, while mode III sends a new element.
                if (this.LatestNetworkModeOfOperation == null || !this.LatestNetworkModeOfOperation.InContext || this.LatestNetworkModeOfOperation.Value.CompareTo(value2) != 0)
                {
                    this.Create(utcTime, value2);
                }
            }
        }
        protected NetworkModeOfOperation LatestNetworkModeOfOperation
        {
            get
            {
                return this.latestNetworkModeOfOperation;
            }
            // The setter is private, so only Create and CreateOutOfContext change the remembered
            // element.
            private set
            {
                this.latestNetworkModeOfOperation = value;
            }
        }
        private void Create(UtcTime utcTime, NetworkModeOfOperationValue value)
        {
            this.LatestNetworkModeOfOperation = new NetworkModeOfOperation(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestNetworkModeOfOperation);
        }
        /// <summary>
        /// The constructor is protected, so only subclasses can create a composer.
        /// </summary>
        protected NetworkModeOfOperationComposer()
        {
        }
    }
}
