namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    // Construction of various metadata - such as type and description - shared by all information elements of this type.
    [Description(InformationElementIdentity.RtpJitterVideo)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [ContractType(typeof(InformationElementContract<double?>))]

    // Unlike all other data delay based IEs we don't group this one since it is of secondary importance.
    public sealed partial class RtpJitterVideoDescriptor : DataDelayDescriptor
    {
        #region Singleton instance management

        private static readonly RtpJitterVideoDescriptor OneAndOnlyInstance;
        static RtpJitterVideoDescriptor()
        {
            OneAndOnlyInstance = new RtpJitterVideoDescriptor();
        }

        public static RtpJitterVideoDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new RtpJitterVideo((InformationElementContract<double?>)informationElementContract);
        }
    }
}
