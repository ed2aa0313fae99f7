// Written: the constructors that the elements and descriptors of SocialNetworkWeiboTotalDurationDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class SocialNetworkWeiboTotalDurationDescriptor
    {
        private SocialNetworkWeiboTotalDurationDescriptor()
        {
            Initialize();
        }
    }
}
