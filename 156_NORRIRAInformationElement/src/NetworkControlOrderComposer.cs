/*
 * Sends NetworkControlOrder elements only when the reported state changes, and keeps the last
 * element sent in LatestNetworkControlOrder. A subclass passes raw bytes to CreateIfChanged. Bytes
 * that are not defined enum members are dropped; otherwise an element is sent if there is no
 * earlier one, the earlier one is out of context, or its value differs. CreateOutOfContext sends
 * an element without a value, and only when the last element sent was in context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement {
    [ComposesInformationElement((InformationElementIdentity.NetworkControlOrder))]
    public abstract class NetworkControlOrderComposer : Refinement.Composer.Composer {
        private NetworkControlOrder latestNetworkControlOrder;
        
        protected void CreateOutOfContext(UtcTime utcTime) {
            if ((this.LatestNetworkControlOrder != null)  
                        && (this.LatestNetworkControlOrder.InContext)) {
                // The element built without a value becomes the latest, so CreateIfChanged
                // compares later bytes against it.
                this.LatestNetworkControlOrder = new NetworkControlOrder(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestNetworkControlOrder);
            }
        }
        
        protected void CreateIfChanged(UtcTime utcTime, byte value) {
            if (Enum.IsDefined(typeof(NetworkControlOrderValue), ((int)(value)))) {
                NetworkControlOrderValue newNetworkControlOrderValue = ((NetworkControlOrderValue)(value));
                
                // For example, once NetworkControl1 has been sent in context, the same value again
                // sends nothing, while NetworkControl2 sends a new element.
                if ((this.LatestNetworkControlOrder == null) 
                            || (!this.LatestNetworkControlOrder.InContext) 
                            || (this.LatestNetworkControlOrder.Value.CompareTo(newNetworkControlOrderValue) != 0)) {
                    this.Create(utcTime, newNetworkControlOrderValue);
                }
            }
        }
        
        protected NetworkControlOrder LatestNetworkControlOrder {
            get {
                return this.latestNetworkControlOrder;
            }
            // The setter is private, so only Create and CreateOutOfContext replace the latest
            // element.
            private set {
                this.latestNetworkControlOrder = value;
            }
        }
        
        private void Create(UtcTime utcTime, NetworkControlOrderValue value) {
            this.LatestNetworkControlOrder = new NetworkControlOrder(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestNetworkControlOrder);
        }
    }
}
