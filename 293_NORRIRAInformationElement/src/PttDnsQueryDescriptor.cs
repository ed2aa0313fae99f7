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
    [Description(InformationElementIdentity.PttDnsQuery)]
    public sealed partial class PttDnsQueryDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit, so the
        /// one instance is built on first use of the class.
        /// </summary>
        static PttDnsQueryDescriptor()
        {
            MyInstance = new PttDnsQueryDescriptor();
        }

        public static PttDnsQueryDescriptor Instance
        {
            get
            {
                return MyInstance;
            }
        }

        /// <summary>
        /// The new modifier hides an inherited member of the same name, so Instance returns this
        /// field and not the base one.
        /// </summary>
        new private static readonly PttDnsQueryDescriptor MyInstance;
    }
}
