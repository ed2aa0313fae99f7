/*
 * Supplies the metadata attributes for the FtpUploadIPServiceSetupTimeMethodA event and keeps one
 * shared descriptor object. The static constructor creates it and Instance returns it.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FtpUploadIPServiceSetupTimeMethodA)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ThirdParty)]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpUploadIPServiceSetupTimeMethodA", PropertyAccessorType.Ignored)]
    [MiscCategory(MiscCategory.Event)]
    public sealed partial class FtpUploadIPServiceSetupTimeMethodADescriptor
       : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "FtpUploadIPServiceSetupTimeMethodA";

        /// <summary>
        /// Assigned in the static constructor; readonly stops later code from swapping in another
        /// descriptor.
        /// </summary>
        private static readonly FtpUploadIPServiceSetupTimeMethodADescriptor OneAndOnlyInstance;

        public static FtpUploadIPServiceSetupTimeMethodADescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// The runtime runs this once before Instance is first read, so every read of Instance
        /// finds the field already set.
        /// </summary>
        static FtpUploadIPServiceSetupTimeMethodADescriptor()
        {
            OneAndOnlyInstance = new FtpUploadIPServiceSetupTimeMethodADescriptor();
        } // FtpUploadIPServiceSetupTimeMethodADescriptor
    } // FtpUploadIPServiceSetupTimeMethodADescriptor
} // NORRIRA.InformationElement
