// Written: the constructors that the elements and descriptors of EpsPdnConnectionIpv6InterfaceIdentifier.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;

    partial class EpsPdnConnectionIpv6InterfaceIdentifierDescriptor
    {
        private EpsPdnConnectionIpv6InterfaceIdentifierDescriptor()
        {
            Initialize();
        }
    }
}
