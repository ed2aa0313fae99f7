/*
 * Describes the player download data transfer time element with a count accessor and its provider
 * identity. It exposes one shared descriptor instance, which the static constructor creates before
 * first use and which Instance always returns.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Count)]  
    [Description(ProviderIdentity.PlayerDownloadDataTransferTime)]
    public sealed partial class StreamingPlayerDownloadDataTransferTimeDescriptor: EventDescriptor<NotApplicable>
    {
        private static readonly StreamingPlayerDownloadDataTransferTimeDescriptor OneAndOnlyInstance;
        public static StreamingPlayerDownloadDataTransferTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static StreamingPlayerDownloadDataTransferTimeDescriptor()
        {
            OneAndOnlyInstance = new StreamingPlayerDownloadDataTransferTimeDescriptor();
        }
    }
}
