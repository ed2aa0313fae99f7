/*
 * Describes the HTTP browser document size element through DataBytesDescriptor and keeps a single
 * shared descriptor instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HttpBrowserDocumentSize)]
    [SinglePropertyAccessor(PropertyAccessorType.Data)]
    public sealed partial class HttpBrowserDocumentSizeDescriptor : DataBytesDescriptor
    {
        private static readonly HttpBrowserDocumentSizeDescriptor OneAndOnlyInstance;
        public static HttpBrowserDocumentSizeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// The static constructor runs once before first use, so Instance always returns the same,
        /// already built object.
        /// </summary>
        static HttpBrowserDocumentSizeDescriptor()
        {
            OneAndOnlyInstance = new HttpBrowserDocumentSizeDescriptor();
        }
    }
}
