namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Metadata for the MMS Receive End information element.</summary>
    [Description(InformationElementIdentity.MmsReceiveEnd)]
    [MiscCategory(MiscCategory.Performance)]
    [MeasurementCategory(MeasurementCategory.Service)]
    public sealed partial class MmsReceiveEndDescriptor : ServiceEndDescriptor
    {
        private static readonly MmsReceiveEndDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance of this concrete <see cref="MmsReceiveEndDescriptor" />.</summary>
        public static MmsReceiveEndDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static MmsReceiveEndDescriptor()
        {
            OneAndOnlyInstance = new MmsReceiveEndDescriptor();
        }
    }
}
