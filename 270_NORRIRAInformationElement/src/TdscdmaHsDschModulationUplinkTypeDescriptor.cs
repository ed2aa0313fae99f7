/*
 * Describes the uplink modulation element with attributes only: TD-SCDMA, values from
 * TdscdmaHsDschModulationTypeValue, one index accessor and the Higher category. One instance is
 * made in the static constructor and shared through Instance.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description of TdscdmaHsDschModulationUplinkTypeDescriptor.
    /// </summary>
    ///
    [Description(InformationElementIdentity.TdscdmaHsDschModulationUplinkType)]
    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    [ContainedEnumeration(typeof(TdscdmaHsDschModulationTypeValue))]
    [SinglePropertyAccessor(PropertyAccessorType.Index)]
    [MiscCategory(MiscCategory.Higher)]
    public sealed partial class TdscdmaHsDschModulationUplinkTypeDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Single descriptor, assigned once and read-only afterwards.
        /// </summary>
        private static readonly TdscdmaHsDschModulationUplinkTypeDescriptor OneAndOnlyInstance;
        /// <summary>
        /// Runs once before the type is first used, so Instance is never null.
        /// </summary>
        static TdscdmaHsDschModulationUplinkTypeDescriptor()
        {            OneAndOnlyInstance = new TdscdmaHsDschModulationUplinkTypeDescriptor();
        }
        public static TdscdmaHsDschModulationUplinkTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
