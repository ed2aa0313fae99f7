/*
 * Describes the FtpUploadMeanDataRateMethodA event through attributes and turns a
 * ComplexEventContract into that event. One descriptor object is created by the static constructor
 * and shared through Instance.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.FtpUploadMeanDataRateMethodA )]
    [DataModel.MeasurementCategory( DataModel.MeasurementCategory.ThirdParty )]
    [ContractType( typeof( ComplexEventContract ) )]
    [SinglePropertyAccessor( Int32.MaxValue, "Event information", PropertyAccessorType.Ignored )]
    [MiscCategory( MiscCategory.Event )]
    public sealed partial class FtpUploadMeanDataRateMethodADescriptor
        : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Set once during type initialization; every call to Instance returns this same reference.
        /// </summary>
        private static readonly FtpUploadMeanDataRateMethodADescriptor FtpUploadMeanDataRateMethodADescriptorInstance;


        public static FtpUploadMeanDataRateMethodADescriptor Instance
        {
            get
            {
                return FtpUploadMeanDataRateMethodADescriptorInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// Builds a new event per call; if the contract is not a ComplexEventContract the cast
        /// throws InvalidCastException instead of returning null.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FtpUploadMeanDataRateMethodA((ComplexEventContract)contract);
        } // FromContract

        /// <summary>
        /// Runs once, before the first use of Instance.
        /// </summary>
        static FtpUploadMeanDataRateMethodADescriptor()
        {
            FtpUploadMeanDataRateMethodADescriptorInstance = new FtpUploadMeanDataRateMethodADescriptor();
        } // FtpUploadMeanDataRateMethodADescriptor
    } // FtpUploadMeanDataRateMethodADescriptor

} // NORRIRA.InformationElement
