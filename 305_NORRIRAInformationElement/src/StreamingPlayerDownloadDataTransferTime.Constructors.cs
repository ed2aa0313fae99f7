// Written: the constructors that the elements and descriptors of StreamingPlayerDownloadDataTransferTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using Unit = NORRIRA.DataModel.Unit;
using NORRIRA.Business;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class StreamingPlayerDownloadDataTransferTime
    {
        public StreamingPlayerDownloadDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingPlayerDownloadDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingPlayerDownloadDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, StreamingPlayerDownloadDataTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
