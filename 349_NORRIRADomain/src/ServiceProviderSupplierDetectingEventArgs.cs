/*
 * Event data for supplier detection that carries a ProgressReport together with the supplier
 * identity kept by the base class. Progress is assigned only in the constructor through its
 * private setter, so each instance holds one fixed report; a null report is stored without a
 * check.
 */
using System;

using NORRIRA.Core.Synchronization;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        [Serializable()]
        public class ServiceProviderSupplierDetectingEventArgs : ServiceProviderSupplierEventArgs
        {
            private ProgressReport progress;

            public ServiceProviderSupplierDetectingEventArgs(Identity supplierIdentity, ProgressReport progress)
                : base(supplierIdentity)
            {
                this.Progress = progress;
            }

            public ProgressReport Progress
            {
                get
                {
                    return this.progress;
                }
                private set
                {

                    this.progress = value;
                }
            }
        }
    }
}
