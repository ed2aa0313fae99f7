/*
 * Singleton descriptor for the EvdoDrcState element. Its value type is NotApplicable and it adds
 * no unit overrides. The attributes select the Last single-property accessor and set the General
 * group, no measurement category, and Evdo as the radio technology.
 */
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.RadioTechnologyData)]
    [Group(GroupCategory.General)]
    [MeasurementCategory(MeasurementCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Last)]
    [Description(InformationElementIdentity.EvdoDrcState)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class EvdoDrcStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The only instance; Instance returns it each time.
        /// </summary>
        private static readonly EvdoDrcStateDescriptor OneAndOnlyInstance = new EvdoDrcStateDescriptor();
        public static EvdoDrcStateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
