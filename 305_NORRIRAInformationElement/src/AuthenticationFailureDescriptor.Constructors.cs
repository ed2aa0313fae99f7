// Written: the constructors that the elements and descriptors of AuthenticationFailureDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    partial class AuthenticationFailureDescriptor
    {
        private AuthenticationFailureDescriptor()
        {
            Initialize();
        }
    }
}
