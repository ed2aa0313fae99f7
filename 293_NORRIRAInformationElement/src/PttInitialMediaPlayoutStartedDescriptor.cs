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
    [Description(InformationElementIdentity.PttInitialMediaPlayoutStarted)]
    public sealed partial class PttInitialMediaPlayoutStartedDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Building the instance in an explicit static constructor defers creation until the class
        /// is first used, because the type is then not marked beforefieldinit.
        /// </summary>
        static PttInitialMediaPlayoutStartedDescriptor()
        {
            MyInstance = new PttInitialMediaPlayoutStartedDescriptor();
        }

        public static PttInitialMediaPlayoutStartedDescriptor Instance
        {
            get
            {
                return MyInstance;
            }
        }

        /// <summary>
        /// Hides an inherited MyInstance, so this class reads its own singleton.
        /// </summary>
        new private static readonly PttInitialMediaPlayoutStartedDescriptor MyInstance;
    }

}
