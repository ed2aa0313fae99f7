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
    [Description(InformationElementIdentity.PttIncallPTTLatency)]
    public sealed partial class PttIncallPTTLatencyDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Because the static constructor is explicit, the type is not beforefieldinit and the
        /// instance is created when the class is first used.
        /// </summary>
        static PttIncallPTTLatencyDescriptor()
        {
            MyInstance = new PttIncallPTTLatencyDescriptor();
        }

        public static PttIncallPTTLatencyDescriptor Instance
        {
            get
            {
                return MyInstance;
            }
        }

        /// <summary>
        /// Hides an inherited member of the same name, so Instance returns this field.
        /// </summary>
        new private static readonly PttIncallPTTLatencyDescriptor MyInstance;
    }
}
