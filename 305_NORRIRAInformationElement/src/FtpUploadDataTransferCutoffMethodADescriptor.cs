/*
 * Describes the FtpUploadDataTransferCutoffMethodA event through its attributes and rebuilds that
 * event from a contract. The static constructor creates the single descriptor that Instance
 * returns, and FromContract wraps each incoming contract in a new event object. Its base class
 * takes byte as type argument, where the neighbouring descriptors pass NotApplicable.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.FtpUploadDataTransferCutoffMethodA )]
    [DataModel.MeasurementCategory( DataModel.MeasurementCategory.ThirdParty )]
    [ContractType( typeof( global::NORRIRA.Refinement.Contract.ComplexEventContract ) )]
    [SinglePropertyAccessor( Int32.MaxValue, "FtpUploadDataTransferCutoffMethodA", PropertyAccessorType.Ignored )]
    [MiscCategory( MiscCategory.Event )]
    public sealed partial class FtpUploadDataTransferCutoffMethodADescriptor
        : EventDescriptor<byte>
    {
        private const string InformationElementName = "FtpUploadDataTransferCutoffMethodA";

        /// <summary>
        /// Set once by the static constructor, and readonly, so every read of Instance returns the
        /// same object.
        /// </summary>
        private static readonly FtpUploadDataTransferCutoffMethodADescriptor OneAndOnlyInstance;

        public static FtpUploadDataTransferCutoffMethodADescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// The cast throws InvalidCastException for any contract that is not a
        /// ComplexEventContract.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FtpUploadDataTransferCutoffMethodA((ComplexEventContract)contract);
        } // FromContract

        static FtpUploadDataTransferCutoffMethodADescriptor()
        {
            OneAndOnlyInstance = new FtpUploadDataTransferCutoffMethodADescriptor();
        } // FtpUploadDataTransferCutoffMethodADescriptor

    } // FtpUploadDataTransferCutoffMethodADescriptor
} // NORRIRA.InformationElement
