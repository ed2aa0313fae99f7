/*
 * A serializable list of band descriptors, which the technology collection returns as its
 * flattened band selection.
 */
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.ServiceControl.Activities
{
    [System.Serializable]
    public class BandLockBandCollection : List<BandDescriptor>
    {
        public BandLockBandCollection()
        {
        }
        public BandLockBandCollection(IEnumerable<BandDescriptor> collection) : base(collection) { }
    }
}
