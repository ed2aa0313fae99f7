/*
 * Supplies attribute metadata for the FtpUploadSetupTimeMethodB event and converts a
 * ComplexEventContract into that event. The static constructor creates one descriptor in
 * OneAndOnltInstance, which Instance returns on every read.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FtpUploadSetupTimeMethodB)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ThirdParty)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.Ignored)]
    [MiscCategory(MiscCategory.Event)]
    public sealed partial class FtpUploadSetupTimeMethodBDescriptor
           : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Readonly, so after the static constructor assigns it the reference stays fixed.
        /// </summary>
        private static readonly FtpUploadSetupTimeMethodBDescriptor OneAndOnltInstance;

        public static FtpUploadSetupTimeMethodBDescriptor Instance
        {
            get
            {
                return OneAndOnltInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// Each call yields a new FtpUploadSetupTimeMethodB; any contract that is not a
        /// ComplexEventContract makes the cast throw InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new FtpUploadSetupTimeMethodB((ComplexEventContract)informationElementContract);
        } // FromContract

        /// <summary>
        /// The runtime executes this once, before the first access to Instance.
        /// </summary>
        static FtpUploadSetupTimeMethodBDescriptor()
        {
            OneAndOnltInstance = new FtpUploadSetupTimeMethodBDescriptor();
        } // FtpUploadSetupTimeMethodBDescriptor


    } // FtpUploadSetupTimeMethodBDescriptor
} // NORRIRA.InformationElement
