/*
 * Carries the attribute metadata for the FtpUploadIPServiceAccessFailureMethodA event and builds
 * that event from a ComplexEventContract. Callers reach the shared descriptor through the static
 * Instance property, which returns the object the static constructor creates.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FtpUploadIPServiceAccessFailureMethodA)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ThirdParty)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpUploadIPServiceAccessFailureMethodA", PropertyAccessorType.Ignored)]
    [MiscCategory(MiscCategory.Event)]
    public sealed partial class FtpUploadIPServiceAccessFailureMethodADescriptor
       : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "FtpUploadIPServiceAccessFailureMethodA";

        /// <summary>
        /// Holds the shared descriptor; assigned once in the static constructor and readonly
        /// afterwards.
        /// </summary>
        private static readonly FtpUploadIPServiceAccessFailureMethodADescriptor OneAndOnlyInstance;

        public static FtpUploadIPServiceAccessFailureMethodADescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            } // END: get
        } // Instance


        /// <summary>
        /// Each call builds a fresh event object; contracts of another type make the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract( InformationElementContract contract )
        {
            return new FtpUploadIPServiceAccessFailureMethodA((ComplexEventContract)contract);
        } // FromContract

        /// <summary>
        /// The runtime calls this once, before the first access to Instance.
        /// </summary>
        static FtpUploadIPServiceAccessFailureMethodADescriptor()
        {
            OneAndOnlyInstance = new FtpUploadIPServiceAccessFailureMethodADescriptor();
        } // FtpUploadIPServiceAccessFailureMethodADescriptor
    } // FtpUploadIPServiceAccessFailureMethodADescriptor
} // NORRIRA.InformationElement
