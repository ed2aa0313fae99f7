/*
 * Registers the AttachFailure event with the framework through its class attributes and keeps one
 * shared descriptor object for it. The static constructor builds that object once, before the type
 * is first used. Instance returns it, so all callers share the same descriptor.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    [MiscCategoryAttribute(MiscCategory.Accessibility)]
    [DescriptionAttribute(InformationElementIdentity.AttachFailure)]
    [MeasurementCategoryAttribute(MeasurementCategory.Test)]
    [SinglePropertyAccessorAttribute(Int32.MaxValue, InformationElementName, PropertyAccessorType.InformationElement)]
    public sealed partial class AttachFailureDescriptor
        : EventDescriptor<NotApplicable>
    {
        #region Constants
        /// <summary>
        /// Passed to the single property accessor attribute as the element name, so editing this
        /// text changes the name under which the element is exposed.
        /// </summary>
        private const String InformationElementName = "AttachFailure";
        #endregion //Constants


        #region Fields
        static readonly AttachFailureDescriptor OneAndOnlyInstance;
        #endregion //Fields


        public static AttachFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }


        #region Creation
        static AttachFailureDescriptor()
        {
            OneAndOnlyInstance = new AttachFailureDescriptor();
        }
        #endregion //Creation
    } //class AttachFailureDescriptor
} // namespace NORRIRA.InformationElement
