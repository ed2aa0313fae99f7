/*
 * Holds one shared descriptor for the EMM cause element, built by the static constructor and
 * returned by Instance. Its attributes name the contained enumeration, a miscellaneous category, a
 * set-type single accessor, the description identity and LTE.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [ContainedEnumeration(typeof(EmmCauseValue)), MiscCategory(MiscCategory.IdleEventSignalingMisc), SinglePropertyAccessor(PropertyAccessorType.Set), Description(InformationElementIdentity.EmmCause), RadioTechnology(RadioTechnology.LTE)]
    public sealed partial class EmmCauseDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EmmCauseDescriptor m_instance;

        /// <summary>
        /// The runtime runs this once before the class is first used, so Instance always returns
        /// the same non-null object.
        /// </summary>
        static EmmCauseDescriptor()
        {
            EmmCauseDescriptor.m_instance = new EmmCauseDescriptor();
        }

        public static EmmCauseDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
