/*
 * Singleton descriptor for the value-less SocialNetworkStart event, declared through its
 * attributes with a single event-information accessor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.SocialNetworkStart)]
    [MiscCategory(MiscCategory.Other)]
    [SinglePropertyAccessor(PropertyAccessorType.EventInformation)]
    public sealed partial class SocialNetworkStartDescriptor : EventDescriptor<NotApplicable>
    {
        #region Class Members

        private const string InformationElementName = "SocialNetworkStart";
        /// <summary>
        /// Set once by the static constructor, which the runtime runs before Instance is first
        /// read. Every caller of Instance therefore shares this one object.
        /// </summary>
        private static readonly SocialNetworkStartDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static SocialNetworkStartDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Constructor

        static SocialNetworkStartDescriptor()
        {
            OneAndOnlyInstance = new SocialNetworkStartDescriptor();
        }

        #endregion
    }
}
