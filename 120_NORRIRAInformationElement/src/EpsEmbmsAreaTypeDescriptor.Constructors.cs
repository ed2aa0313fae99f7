// Written: the constructors that the elements and descriptors of EpsEmbmsAreaTypeDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Windows;
    using Description = Domain.Refinement.DescriptionAttribute;
    using Group = Refinement.InformationElement.GroupAttribute;
    using MiscCategory = Refinement.InformationElement.MiscCategoryAttribute;

    partial class EpsEmbmsAreaTypeDescriptor
    {
        private EpsEmbmsAreaTypeDescriptor()
        {
            Initialize();
        }
    }
}
