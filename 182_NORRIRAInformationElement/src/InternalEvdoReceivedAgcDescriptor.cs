/*
 * Singleton descriptor tagged with the InternalEvdoReceivedAgc identity, the CDMA EVDO radio
 * technology, the technology category and the general technology group. It also carries a
 * single-property accessor attribute of type Get. The one instance is exposed through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// InternalEvdoReceivedAgc, 32858
	/// </summary>
	[Description(InformationElementIdentity.InternalEvdoReceivedAgc)]
	[RadioTechnology(RadioTechnology.CdmaEvdo)]
	[MiscCategory(MiscCategory.Technology)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Get)]
    [Group(GroupCategory.GeneralTechnology)]
	public sealed class InternalEvdoReceivedAgcDescriptor : InternalInformationElementDescriptor
	{
        static readonly InternalEvdoReceivedAgcDescriptor OneAndOnlyInstance = new InternalEvdoReceivedAgcDescriptor();
        /// <summary>
        /// InternalEvdoReceivedAgcDescriptor, 32858
        /// </summary>
        public static InternalEvdoReceivedAgcDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
        /// <summary>
        /// Private, so Instance stays the only object; base construction runs before Initialize.
        /// </summary>
        private InternalEvdoReceivedAgcDescriptor()
            : base()
        {
            Initialize();
        }
	}
}
