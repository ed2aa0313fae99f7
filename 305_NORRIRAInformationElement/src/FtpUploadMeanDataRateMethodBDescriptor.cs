/*
 * Gives the FtpUploadMeanDataRateMethodB event its attribute metadata and recreates that event
 * from a contract. The static constructor builds the shared descriptor, Instance returns it, and
 * FromContract wraps each incoming contract in a new event object.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FtpUploadMeanDataRateMethodB)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ThirdParty)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.Ignored)]
    [MiscCategory(MiscCategory.Event)]
    public sealed partial class FtpUploadMeanDataRateMethodBDescriptor
            : EventDescriptor<NotApplicable>
    {

        /// <summary>
        /// Readonly and written only in the static constructor, so the reference never changes
        /// after type initialization.
        /// </summary>
        private static readonly FtpUploadMeanDataRateMethodBDescriptor FtpUploadMeanDataRateMethodBDescriptorInstance;

        public static FtpUploadMeanDataRateMethodBDescriptor Instance
        {
            get
            {
                return FtpUploadMeanDataRateMethodBDescriptorInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// A contract of another type than ComplexEventContract makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FtpUploadMeanDataRateMethodB((ComplexEventContract)contract);
        } // FromContract

        /// <summary>
        /// Executed by the runtime a single time, before Instance is first read.
        /// </summary>
        static FtpUploadMeanDataRateMethodBDescriptor()
        {
            FtpUploadMeanDataRateMethodBDescriptorInstance = new FtpUploadMeanDataRateMethodBDescriptor();
        } // FtpUploadMeanDataRateMethodBDescriptor
    } // FtpUploadMeanDataRateMethodBDescriptor
} // NORRIRA.InformationElement
