/*
 * Declares the single descriptor for CdmaRsch0Enabled. Its attributes tie it to the element
 * identity, a string-based enum accessor and the CDMA1x and Any technologies. Unlike the numeric
 * descriptors, it is typed on NotApplicable and sets no unit or value range.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// RSCH0 Enabled on transmit (1) or not (0)
    /// </summary>
    [Description(InformationElementIdentity.CdmaRsch0Enabled)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Unknown)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.StandardizedEnumByString)]
    [Refinement.InformationElement.Group(GroupCategory.General)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Any)]
    [RadioTechnology(IdentityRepository.RadioTechnology.CDMA1x)]
    [MeasurementCategory(DataModel.MeasurementCategory.Physical)]
    public sealed partial class CdmaRsch0EnabledDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Singleton.

        /// <summary>
        /// Set once by the static constructor and never reassigned, so Instance always returns the
        /// same object.
        /// </summary>
        private static readonly CdmaRsch0EnabledDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CdmaRsch0EnabledDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CdmaRsch0EnabledDescriptor()
        {
            // The runtime runs a static constructor once, before any static member of the type is
            // first used.
            OneAndOnlyInstance = new CdmaRsch0EnabledDescriptor();
        }

        #endregion

    }
}
