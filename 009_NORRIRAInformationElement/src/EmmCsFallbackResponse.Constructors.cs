// Written: the constructors that the elements and descriptors of EmmCsFallbackResponse.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EmmCsFallbackResponse
    {
        public EmmCsFallbackResponse(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EmmCsFallbackResponseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EmmCsFallbackResponse(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EmmCsFallbackResponseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
