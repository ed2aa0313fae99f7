/*
 * Gives the information element one shared descriptor object. The attributes on the class carry
 * its metadata: radio technology, measurement category, group and accessor kind. The static
 * constructor builds the instance once, so every caller of Instance gets the same object.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Contains metadata about the HspaHsScchChannelizationCodesText information element (unit, precision, etc).
    /// </summary>
    [RadioTechnology(RadioTechnology.Hspa)]
    [MeasurementCategory(MeasurementCategory.PhyLayer)]
    [MiscCategory(MiscCategory.Detailed)]
    [Description(InformationElementIdentity.HspaHsScchChannelizationCodesText)]
    [Group(GroupCategory.L1)]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
	public sealed partial class HspaHsScchChannelizationCodesTextDescriptor : ConcreteInformationElementDescriptor<byte>
    {
		/// <summary>
		/// The one and only instance.
        /// </summary>
		public static HspaHsScchChannelizationCodesTextDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

        /// <summary>
        /// The runtime runs this once, before any static member is used, so Instance never returns
        /// the field before it has been assigned.
        /// </summary>
        static HspaHsScchChannelizationCodesTextDescriptor()
        {
            OneAndOnlyInstance = new HspaHsScchChannelizationCodesTextDescriptor();
        }

	    private static readonly HspaHsScchChannelizationCodesTextDescriptor OneAndOnlyInstance;
	}
}
