namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes the information element: BitErrorRateFull. Unit = Percent.
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.BitErrorRateFull)]
    [MiscCategory(MiscCategory.Quality)]
    [SinglePropertyAccessor(PropertyAccessorType.GetPercentageValue)]
    public sealed partial class BitErrorRateFullDescriptor : PercentageDescriptorBase
    {
        /// <summary> 
        /// Instance (One and Only)
        /// </summary>
        private static readonly BitErrorRateFullDescriptor OneAndOnlyInstance = new BitErrorRateFullDescriptor();

        /// <summary>
        /// Gets the Instance singleton.
        /// </summary>
        public static BitErrorRateFullDescriptor Instance
        {
            // The static field is created once by the runtime before first use, so every caller
            // gets the same descriptor instance.
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
