/*
 * Singleton descriptor for the TCP upload end element, tagged by its attributes as an uploads item
 * of the refinement measurement category. The single instance is created in the static constructor
 * and handed out through Instance.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Uploads)]
    [Description(InformationElementIdentity.TcpUploadEnd)]
    [MeasurementCategory(MeasurementCategory.Refinement)]
    public sealed partial class TcpUploadEndDescriptor : ServiceEndDescriptor
    {
        private static readonly TcpUploadEndDescriptor OneAndOnlyInstance;

        public static TcpUploadEndDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The static constructor runs before Instance is first read, so Instance never returns
        /// null.
        /// </summary>
        static TcpUploadEndDescriptor()
        {
            OneAndOnlyInstance = new TcpUploadEndDescriptor();
        }
    }
}
