/*
 * Defines an event carrying the IPAddress an upload targets, exposed to exporters as
 * TargetAddress, and its singleton descriptor. The descriptor's attributes bind a single value
 * accessor to the "TcpUploadStart" name and list the event under uploads in the refinement
 * category.
 */
using System.Net;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    public sealed partial class TcpUploadStart
        : Event
            <
            TcpUploadStart,
            IPAddress
            >
    {
        /// <summary>
        /// Returns Value unchanged under the exported name TargetAddress.
        /// </summary>
        [ExportedProperty]
        public IPAddress TargetAddress
        {
            get { return this.Value; }
        }

        /// <summary>
        /// Uses IPAddress.ToString, which gives dotted-quad text for IPv4 and colon-separated hex
        /// for IPv6.
        /// </summary>
        public override string ToString()
        {
            return this.Value.ToString();
        }
    }

    [MiscCategory(MiscCategory.Uploads)]
    [SinglePropertyAccessor(int.MaxValue, TcpUploadStartDescriptor.InformationElementName, PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.TcpUploadStart)]
    [MeasurementCategory(MeasurementCategory.Refinement)]
    public sealed partial class TcpUploadStartDescriptor
        : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Kept const so the SinglePropertyAccessor attribute above the class can use it.
        /// </summary>
        private const string InformationElementName = "TcpUploadStart";

        private static readonly TcpUploadStartDescriptor OneAndOnlyInstance;

        public static TcpUploadStartDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static TcpUploadStartDescriptor()
        {
            OneAndOnlyInstance = new TcpUploadStartDescriptor();
        }
    }
}
