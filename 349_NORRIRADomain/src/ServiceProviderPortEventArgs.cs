/*
 * Event data naming the port that a service provider supplier refers to, added to the supplier
 * identity kept by the base event arguments. The port is assigned once in the constructor, and the
 * private setter keeps it unchanged afterwards.
 */
using System;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        [Serializable()]
        public class ServiceProviderPortEventArgs : ServiceProviderSupplierEventArgs
        {
            private PortName port;

            public ServiceProviderPortEventArgs(Identity supplierIdentity, PortName port)
                : base(supplierIdentity)
            {
                this.Port = port;
            }

            public PortName Port
            {
                get
                {
                    return this.port;
                }
                private set
                {
                    this.port = value;

                }
            }
        }
    }
}
