/*
 * Describes the FtpUploadDataTransferTimeMethodA event and converts contracts back into that event
 * type. The runtime runs the static constructor once, before Instance is first read, so one
 * descriptor object is shared by every caller of Instance.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FtpUploadDataTransferTimeMethodA)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ThirdParty)]
    [ContractType(typeof(global::NORRIRA.Refinement.Contract.ComplexEventContract))]
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.Ignored)]
    [MiscCategory(MiscCategory.Event)]
    public sealed partial class FtpUploadDataTransferTimeMethodADescriptor
       : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Written only by the static constructor; readonly keeps it from being replaced later.
        /// </summary>
        private static readonly FtpUploadDataTransferTimeMethodADescriptor FtpUploadDataTransferTimeMethodADescriptorInstance;

        public static FtpUploadDataTransferTimeMethodADescriptor Instance
        {
            get
            {
                return FtpUploadDataTransferTimeMethodADescriptorInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// Wraps the incoming contract in a new FtpUploadDataTransferTimeMethodA; a contract of any
        /// type other than ComplexEventContract makes the cast throw InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FtpUploadDataTransferTimeMethodA((ComplexEventContract)contract);
        } // FromContract

        /// <summary>
        /// Creating the instance here keeps the Instance getter a plain field read.
        /// </summary>
        static FtpUploadDataTransferTimeMethodADescriptor()
        {
            FtpUploadDataTransferTimeMethodADescriptorInstance = new FtpUploadDataTransferTimeMethodADescriptor();
        } // FtpUploadDataTransferTimeMethodADescriptor
    } // FtpUploadDataTransferTimeMethodADescriptor
} // NORRIRA.InformationElement
