// Written: the HS-SICH sibling of Written/Constructors/HspaHsScchChannelizationCodesDescriptor.Constructors.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichChannelizationCodesComposer derives from the composer; 183 HiSilicon's
// composer composes it).
// Written: the constructors that the elements and descriptors of HspaHsSichChannelizationCodesDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class HspaHsSichChannelizationCodesDescriptor
    {
        private HspaHsSichChannelizationCodesDescriptor()
        {
            Initialize();
        }
    }
}
