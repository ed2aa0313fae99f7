/*
 * Describes the FtpUploadServiceNotAccessibleMethodB event and rebuilds it from a
 * ComplexEventContract. A single descriptor, made by the static constructor, is handed out through
 * Instance, and FromContract creates one new event per contract it receives.
 */
using System;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FtpUploadServiceNotAccessibleMethodB)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ThirdParty)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.Ignored)]
    [MiscCategory(MiscCategory.Event)]
    public sealed partial class FtpUploadServiceNotAccessibleMethodBDescriptor
           : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned once during type initialization and returned unchanged by every read of
        /// Instance.
        /// </summary>
        private static readonly FtpUploadServiceNotAccessibleMethodBDescriptor OneAndOnlyInstance;

        public static FtpUploadServiceNotAccessibleMethodBDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// The cast throws InvalidCastException when the contract is some other
        /// InformationElementContract subtype.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new FtpUploadServiceNotAccessibleMethodB((ComplexEventContract)informationElementContract);
        } // FromContract


        /// <summary>
        /// Runs once, before Instance is first accessed.
        /// </summary>
        static FtpUploadServiceNotAccessibleMethodBDescriptor()
        {
            OneAndOnlyInstance = new FtpUploadServiceNotAccessibleMethodBDescriptor();
        } // FtpUploadServiceNotAccessibleMethodBDescriptor

    } // FtpUploadServiceNotAccessibleMethodBDescriptor
} // NORRIRA.InformationElement
