using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor pattern for DecoderProperties
    /// </summary>
    [DescriptionAttribute(InformationElementIdentity.DecoderProperties)]
    [RadioTechnologyAttribute(RadioTechnology.Common)]
    [MiscCategoryAttribute(MiscCategory.Misc)]
    public sealed class DecoderStatePropertiesDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Field to hold the one and only instance for DecoderStatePropertiesDescriptor.
        /// </summary>
        private static readonly DecoderStatePropertiesDescriptor OneAndOnlyInstance = new DecoderStatePropertiesDescriptor();

        /// <summary>
        /// Prevents a default instance of the DecoderStatePropertiesDescriptor class from being created.
        /// </summary>
        private DecoderStatePropertiesDescriptor()
        {
            // Runs once, because the only instance is created by the static readonly field.
            Initialize();
        }

        /// <summary>
        /// Gets the one and only instance of DecoderStatePropertiesDescriptor.
        /// </summary>
        public static DecoderStatePropertiesDescriptor Instance
        {
            // Every caller gets the same descriptor object, which is registered under the
            // DecoderProperties identity.
            get { return OneAndOnlyInstance; }
        }
    }
}
