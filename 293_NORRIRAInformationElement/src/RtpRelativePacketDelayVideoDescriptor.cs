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
    /// <summary>
    ///  Construction of various metadata - such as type and description - shared by all information elements of this type.
    /// </summary>
    [Description(InformationElementIdentity.RtpRelativePacketDelayVideo)]
    [ContractType(typeof(InformationElementContract<double>))]
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]

    // Unlike all other data delay based IEs we don't group this one since it is of secondary importance.
    public sealed partial class RtpRelativePacketDelayVideoDescriptor : RtpRelativePacketDelayDescriptorBase
    {
        // Since there should be exactly one instance per type we use the type checked singleton model.

        private static readonly RtpRelativePacketDelayVideoDescriptor OneAndOnlyInstance;
        static RtpRelativePacketDelayVideoDescriptor()
        {
            OneAndOnlyInstance = new RtpRelativePacketDelayVideoDescriptor();
        }

        /// <summary>
        /// System will use this property to create information elements when events occur for which they are active.
        /// Currently we don't use any state or other mechanism to serve different instances.
        /// </summary>
        public static RtpRelativePacketDelayVideoDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Create a relative packet delay element from a contract
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new RtpRelativePacketDelayVideo((InformationElementContract<double>)informationElementContract);
        }
    }
}
