/*
 * Defines an event whose value is an ErrorCause, published to exporters through the ErrorCause
 * property, and the singleton descriptor for that event. The descriptor's attributes point a
 * single value accessor at the "TcpUploadError" name and file it under uploads in the refinement
 * category.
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
    public sealed partial class TcpUploadError
        : Event
            <
            TcpUploadError,
            ErrorCause
            >
    {
        
        /// <summary>
        /// Returns the same object as Value; the attribute exposes it under this property name.
        /// </summary>
        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get { return this.Value; }
        }

        /// <summary>
        /// Delegates to ErrorCause.ToString, so the text is whatever that type produces.
        /// </summary>
        public override string ToString()
        {
            return this.Value.ToString();
        }
    }

    [MiscCategory(MiscCategory.Uploads)]
    [SinglePropertyAccessor(int.MaxValue, TcpUploadErrorDescriptor.InformationElementName, PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.TcpUploadError)]
    [MeasurementCategory(MeasurementCategory.Refinement)]
    public sealed partial class TcpUploadErrorDescriptor
        : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// A const is needed because the SinglePropertyAccessor attribute on this class uses this
        /// name, and attribute arguments must be compile-time constants.
        /// </summary>
        private const string InformationElementName = "TcpUploadError";

        private static readonly TcpUploadErrorDescriptor OneAndOnlyInstance;

        public static TcpUploadErrorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Runs once, before Instance is first used.
        /// </summary>
        static TcpUploadErrorDescriptor()
        {
            OneAndOnlyInstance = new TcpUploadErrorDescriptor();
        }
    }
}
