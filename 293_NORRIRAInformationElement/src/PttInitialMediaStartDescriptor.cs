using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(IsInstanceAccessor=true)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Ptt)]
    [GroupAttribute(GroupCategory.Other)]
    [Description(InformationElementIdentity.PttInitialMediaStart)]
    public sealed partial class PttInitialMediaStartDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The explicit static constructor makes the type lazily initialized, so the instance
        /// exists from the first access to the class.
        /// </summary>
        static PttInitialMediaStartDescriptor()
        {
            MyInstance = new PttInitialMediaStartDescriptor();
        }

        public static PttInitialMediaStartDescriptor Instance
        {
            get
            {
                return MyInstance;
            }
        }

        /// <summary>
        /// The new modifier hides an inherited member of the same name.
        /// </summary>
        new private static readonly PttInitialMediaStartDescriptor MyInstance;
    }
}
