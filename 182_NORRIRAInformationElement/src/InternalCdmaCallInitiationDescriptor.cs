/*
 * Provides the one shared descriptor for the internal CDMA call-initiation element. Its attributes
 * declare that it applies to both CSFB and CDMA, belongs to the radio category and normal group,
 * and exposes a single boolean property.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Csfb)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Radio)]
    [SinglePropertyAccessor(PropertyAccessorType.Boolean)]
    [Description(InformationElementIdentity.InternalCdmaCallInitiation)]
    [Group(GroupCategory.Normal)]
    public sealed class InternalCdmaCallInitiationDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// The field is created once by the static initializer, and the private constructor leaves
        /// Instance as the only way to get it.
        /// </summary>
        private static readonly InternalCdmaCallInitiationDescriptor OneAndOnlyInstance = new InternalCdmaCallInitiationDescriptor();

        private InternalCdmaCallInitiationDescriptor() : base()
        {
            this.Initialize();
        }

        public static InternalCdmaCallInitiationDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }

}
